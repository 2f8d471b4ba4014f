using System;
using System.Web.Services.Protocols;

namespace VimWrap
{
	/// <summary>
	/// Wraps the server's authorization manager reference and forwards every call to the shared
	/// service proxy, passing its own reference as the call target. The wrapper holds no role or
	/// permission state of its own.
	/// </summary>
	public class AuthorizationManager : ManagedObject {
		public AuthorizationManager( ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
		/// <summary>
		/// Hides the base factory so that callers get the typed wrapper without casting the result
		/// themselves.
		/// </summary>
		public static new AuthorizationManager Create( ManagedObjectReference moRef, VimServiceEx service)
		{
			// Building the wrapper is left to the base factory, which picks the concrete wrapper
			// type for the reference.
			Object o = (Object) ManagedObject.Create(moRef, service);
			// If the reference resolves to some other managed object type, this returns null
			// instead of throwing, so callers must check the result before using it.
			if (o is AuthorizationManager)
				return (AuthorizationManager) o;
			else
				return null;
		} 
		/// <summary>
		/// Array form of the typed factory. It follows the same null-on-mismatch rule, but applies
		/// it to the whole array.
		/// </summary>
		public static new AuthorizationManager[] Create( ManagedObjectReference[] moRefs, VimServiceEx service)
		{
			Object [] oArray = (Object []) ManagedObject.Create(moRefs, service);
			// This tests the runtime type of the array object, not each element. An array created
			// with a broader element type yields null even when every element is an
			// AuthorizationManager.
			if (oArray is AuthorizationManager[])
				return (AuthorizationManager[]) oArray;
			else
				return null;
		} 
		/// <summary>
		/// Creates a new authorization role on the local instance of vCenter Server. If an authorization 
		/// role with the same name exists, it fails with <code>DuplicateName</code>. 
		/// </summary>
		/// <param name="name">Name of the new authorization role.</param>
		/// <param name="privIds">Privilege IDs for the new authorization role.</param>
		/// <returns>Returns the new role ID.</returns>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.AlreadyExists" />
		/// <exception cref="VimWrap.NotFound" />
		/// <exception cref="VimWrap.SecurityError" />
        public int AddAuthorizationRole(String name, String[] privIds)  
		{ 
			// The proxy's int role ID is held boxed in an object and unboxed back here.
			Object e = Service.AddAuthorizationRole((ManagedObjectReference)this, name, privIds); 
			return (int) e;
		} 
        /// The asynchronous version of the <code>addAuthorizationRole</code> method.
        public System.IAsyncResult BeginAddAuthorizationRole(String name, String[] privIds, System.AsyncCallback callback, object asyncState) { 
			// Begin and End calls must be paired. The IAsyncResult given to the End method has to
			// be the one this Begin call returned on the same service proxy.
			return Service.BeginAddAuthorizationRole((ManagedObjectReference)this, name, privIds, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginAddAuthorizationRole.</param>
        public int EndAddAuthorizationRole(System.IAsyncResult asyncResult) { 
			// A fault raised by the server during the call is thrown from the End call, not from
			// the Begin call.
			Object e = Service.EndAddAuthorizationRole(asyncResult); 
			return (int) e;
		} 
        /// The asynchronous version of the <code>addAuthorizationRole</code> method.
        public void AddAuthorizationRoleAsync(String name, String[] privIds) { 
			// Event-based variant. Nothing is returned here, so the new role ID is only available
			// through the service's completion event.
			Service.AddAuthorizationRoleAsync((ManagedObjectReference)this, name, privIds);
		} 
        /// The asynchronous version of the <code>addAuthorizationRole</code> method.
        public void AddAuthorizationRoleAsync(String name, String[] privIds, object userState) { 
			// The userState comes back with the completion event, which lets a caller match
			// results when several calls are in flight.
			Service.AddAuthorizationRoleAsync((ManagedObjectReference)this, name, privIds, userState);
		} 
		/// <summary>
		/// Copies all the authorization permissions from one role to another.
		/// </summary>
		/// <param name="srcRoleId">Role ID for the role to copy all permissions from.</param>
		/// <param name="dstRoleId">Role ID for the role to copy all permissions to.</param>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.NotFound" />
		/// <exception cref="VimWrap.SecurityError" />
        public void MergePermissions(int srcRoleId, int dstRoleId)  
		{ 
			// Argument order sets the direction. Permissions flow from srcRoleId into dstRoleId,
			// so swapping the two IDs merges the other way.
			Service.MergePermissions((ManagedObjectReference)this, srcRoleId, dstRoleId); 
		} 
        /// The asynchronous version of the <code>mergePermissions</code> method.
        public System.IAsyncResult BeginMergePermissions(int srcRoleId, int dstRoleId, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginMergePermissions((ManagedObjectReference)this, srcRoleId, dstRoleId, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginMergePermissions.</param>
        public void EndMergePermissions(System.IAsyncResult asyncResult)  { 
			Service.EndMergePermissions(asyncResult);
		} 
        /// The asynchronous version of the <code>mergePermissions</code> method.
        public void MergePermissionsAsync(int srcRoleId, int dstRoleId) { 
			Service.MergePermissionsAsync((ManagedObjectReference)this, srcRoleId, dstRoleId);
		} 
        /// The asynchronous version of the <code>mergePermissions</code> method.
        public void MergePermissionsAsync(int srcRoleId, int dstRoleId, object userState) { 
			Service.MergePermissionsAsync((ManagedObjectReference)this, srcRoleId, dstRoleId, userState);
		} 
		/// <summary>
		/// Removes the specified role.
		/// </summary>
		/// <param name="roleId">Role ID for the role to be removed.</param>
		/// <param name="failIfUsed"> if <code>true</code>, fail to remove the role if it is in use.</param>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.NotFound" />
		/// <exception cref="VimWrap.SecurityError" />
        public void RemoveAuthorizationRole(int roleId, bool failIfUsed)  
		{ 
			// With failIfUsed set to true, the call faults while the role is still in use. With
			// false, the request does not ask for that check.
			Service.RemoveAuthorizationRole((ManagedObjectReference)this, roleId, failIfUsed); 
		} 
        /// The asynchronous version of the <code>removeAuthorizationRole</code> method.
        public System.IAsyncResult BeginRemoveAuthorizationRole(int roleId, bool failIfUsed, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginRemoveAuthorizationRole((ManagedObjectReference)this, roleId, failIfUsed, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginRemoveAuthorizationRole.</param>
        public void EndRemoveAuthorizationRole(System.IAsyncResult asyncResult)  { 
			Service.EndRemoveAuthorizationRole(asyncResult);
		} 
        /// The asynchronous version of the <code>removeAuthorizationRole</code> method.
        public void RemoveAuthorizationRoleAsync(int roleId, bool failIfUsed) { 
			Service.RemoveAuthorizationRoleAsync((ManagedObjectReference)this, roleId, failIfUsed);
		} 
        /// The asynchronous version of the <code>removeAuthorizationRole</code> method.
        public void RemoveAuthorizationRoleAsync(int roleId, bool failIfUsed, object userState) { 
			Service.RemoveAuthorizationRoleAsync((ManagedObjectReference)this, roleId, failIfUsed, userState);
		} 
		/// <summary>
		/// Removes all authorization entries that match the specified entity, user, 
		/// and group combination.
		/// </summary>
		/// <param name="entity">Managed object to remove the authorization entry from (for example, 
		/// <code>Folder</code>, <code>VirtualMachine</code>, <code>Datacenter</code>, 
		/// and so on.)</param>
		/// <param name="user">User or group to remove the authorization entry from.</param>
		/// <param name="isGroup"><code>true</code> if the principal is a group. <code>false</code> if the
		/// principal is a user.</param>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.NotFound" />
		/// <exception cref="VimWrap.SecurityError" />
        public void RemoveEntityPermission(ManagedEntity entity, String user, bool isGroup)  
		{ 
			// The entry is matched on entity, principal name and the isGroup flag together. A user
			// and a group that share a name are separate principals, so the wrong flag leaves the
			// intended entry in place.
			Service.RemoveEntityPermission((ManagedObjectReference)this, (ManagedObjectReference)entity, user, isGroup); 
		} 
        /// The asynchronous version of the <code>removeEntityPermission</code> method.
        public System.IAsyncResult BeginRemoveEntityPermission(ManagedEntity entity, String user, bool isGroup, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginRemoveEntityPermission((ManagedObjectReference)this, (ManagedObjectReference)entity, user, isGroup, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginRemoveEntityPermission.</param>
        public void EndRemoveEntityPermission(System.IAsyncResult asyncResult)  { 
			Service.EndRemoveEntityPermission(asyncResult);
		} 
        /// The asynchronous version of the <code>removeEntityPermission</code> method.
        public void RemoveEntityPermissionAsync(ManagedEntity entity, String user, bool isGroup) { 
			Service.RemoveEntityPermissionAsync((ManagedObjectReference)this, (ManagedObjectReference)entity, user, isGroup);
		} 
        /// The asynchronous version of the <code>removeEntityPermission</code> method.
        public void RemoveEntityPermissionAsync(ManagedEntity entity, String user, bool isGroup, object userState) { 
			Service.RemoveEntityPermissionAsync((ManagedObjectReference)this, (ManagedObjectReference)entity, user, isGroup, userState);
		} 
		/// <summary>
		/// Removes any existing authorization entries set on an entity and ensures there are only the 
		/// specified ones.
		/// </summary>
		/// <param name="entity">Managed object to set the authorization entries for.</param>
		/// <param name="permission">Array of authorization entries to set. If the array is empty, 
		/// all authorization entries are removed.</param>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.NotFound" />
		/// <exception cref="VimWrap.UserNotFound" />
		/// <exception cref="VimWrap.SecurityError" />
        public void ResetEntityPermissions(ManagedEntity entity, Permission[] permission)  
		{ 
			// This replaces rather than merges. Entries on the entity that are not in the array
			// are removed, and an empty array clears every entry on it.
			Service.ResetEntityPermissions((ManagedObjectReference)this, (ManagedObjectReference)entity, permission); 
		} 
        /// The asynchronous version of the <code>resetEntityPermissions</code> method.
        public System.IAsyncResult BeginResetEntityPermissions(ManagedEntity entity, Permission[] permission, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginResetEntityPermissions((ManagedObjectReference)this, (ManagedObjectReference)entity, permission, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginResetEntityPermissions.</param>
        public void EndResetEntityPermissions(System.IAsyncResult asyncResult)  { 
			Service.EndResetEntityPermissions(asyncResult);
		} 
        /// The asynchronous version of the <code>resetEntityPermissions</code> method.
        public void ResetEntityPermissionsAsync(ManagedEntity entity, Permission[] permission) { 
			Service.ResetEntityPermissionsAsync((ManagedObjectReference)this, (ManagedObjectReference)entity, permission);
		} 
        /// The asynchronous version of the <code>resetEntityPermissions</code> method.
        public void ResetEntityPermissionsAsync(ManagedEntity entity, Permission[] permission, object userState) { 
			Service.ResetEntityPermissionsAsync((ManagedObjectReference)this, (ManagedObjectReference)entity, permission, userState);
		} 
		/// <summary>
		/// Fetches all the authorization entries.
		/// </summary>
		/// <returns>Array of all the authorization entries.</returns>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.SecurityError" />
        public Permission[] RetrieveAllPermissions()  
		{ 
			// The proxy result is cast to the permission array type, so a result of any other type
			// throws InvalidCastException here.
			Object e = Service.RetrieveAllPermissions((ManagedObjectReference)this); 
			return (Permission[]) e;
		} 
        /// The asynchronous version of the <code>retrieveAllPermissions</code> method.
        public System.IAsyncResult BeginRetrieveAllPermissions(System.AsyncCallback callback, object asyncState) { 
			return Service.BeginRetrieveAllPermissions((ManagedObjectReference)this, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginRetrieveAllPermissions.</param>
        public Permission[] EndRetrieveAllPermissions(System.IAsyncResult asyncResult) { 
			Object e = Service.EndRetrieveAllPermissions(asyncResult); 
			return (Permission[]) e;
		} 
        /// The asynchronous version of the <code>retrieveAllPermissions</code> method.
        public void RetrieveAllPermissionsAsync() { 
			Service.RetrieveAllPermissionsAsync((ManagedObjectReference)this);
		} 
        /// The asynchronous version of the <code>retrieveAllPermissions</code> method.
        public void RetrieveAllPermissionsAsync(object userState) { 
			Service.RetrieveAllPermissionsAsync((ManagedObjectReference)this, userState);
		} 
		/// <summary>
		/// Fetches the authorization entries for a managed entity.
		/// </summary>
		/// <param name="entity">Managed entity managed object to query.</param>
		/// <param name="inherited">Flag to indicate whether to show the permission inherited from the 
		/// entity's parent <code>ManagedEntity</code>.</param>
		/// <returns>Array of all the authorization entries set on the managed entity.</returns>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.NotFound" />
		/// <exception cref="VimWrap.SecurityError" />
        public Permission[] RetrieveEntityPermissions(ManagedEntity entity, bool inherited)  
		{ 
			// With inherited set to true, the result also includes entries inherited from the
			// entity's parents. With false, only entries set directly on this entity are returned.
			Object e = Service.RetrieveEntityPermissions((ManagedObjectReference)this, (ManagedObjectReference)entity, inherited); 
			return (Permission[]) e;
		} 
        /// The asynchronous version of the <code>retrieveEntityPermissions</code> method.
        public System.IAsyncResult BeginRetrieveEntityPermissions(ManagedEntity entity, bool inherited, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginRetrieveEntityPermissions((ManagedObjectReference)this, (ManagedObjectReference)entity, inherited, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginRetrieveEntityPermissions.</param>
        public Permission[] EndRetrieveEntityPermissions(System.IAsyncResult asyncResult) { 
			Object e = Service.EndRetrieveEntityPermissions(asyncResult); 
			return (Permission[]) e;
		} 
        /// The asynchronous version of the <code>retrieveEntityPermissions</code> method.
        public void RetrieveEntityPermissionsAsync(ManagedEntity entity, bool inherited) { 
			Service.RetrieveEntityPermissionsAsync((ManagedObjectReference)this, (ManagedObjectReference)entity, inherited);
		} 
        /// The asynchronous version of the <code>retrieveEntityPermissions</code> method.
        public void RetrieveEntityPermissionsAsync(ManagedEntity entity, bool inherited, object userState) { 
			Service.RetrieveEntityPermissionsAsync((ManagedObjectReference)this, (ManagedObjectReference)entity, inherited, userState);
		} 
		/// <summary>
		/// Fetches the authorization entries for a role.
		/// </summary>
		/// <param name="roleId">Role ID to query.</param>
		/// <returns>Array of all the authorization entries for the role.</returns>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.NotFound" />
		/// <exception cref="VimWrap.SecurityError" />
        public Permission[] RetrieveRolePermissions(int roleId)  
		{ 
			Object e = Service.RetrieveRolePermissions((ManagedObjectReference)this, roleId); 
			return (Permission[]) e;
		} 
        /// The asynchronous version of the <code>retrieveRolePermissions</code> method.
        public System.IAsyncResult BeginRetrieveRolePermissions(int roleId, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginRetrieveRolePermissions((ManagedObjectReference)this, roleId, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginRetrieveRolePermissions.</param>
        public Permission[] EndRetrieveRolePermissions(System.IAsyncResult asyncResult) { 
			Object e = Service.EndRetrieveRolePermissions(asyncResult); 
			return (Permission[]) e;
		} 
        /// The asynchronous version of the <code>retrieveRolePermissions</code> method.
        public void RetrieveRolePermissionsAsync(int roleId) { 
			Service.RetrieveRolePermissionsAsync((ManagedObjectReference)this, roleId);
		} 
        /// The asynchronous version of the <code>retrieveRolePermissions</code> method.
        public void RetrieveRolePermissionsAsync(int roleId, object userState) { 
			Service.RetrieveRolePermissionsAsync((ManagedObjectReference)this, roleId, userState);
		} 
		/// <summary>
		/// Sets an authorization entry on a managed entity for the given principal. If the 
		/// principal does not exist in the authorization table, a new entry is added. If the 
		/// principal exists, it is updated with the given access control. 
		/// </summary>
		/// <param name="entity">Managed entity managed object to set the authorization entry for.</param>
		/// <param name="permission">Array of authorization entries to set</param>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.NotFound" />
		/// <exception cref="VimWrap.UserNotFound" />
		/// <exception cref="VimWrap.SecurityError" />
        public void SetEntityPermissions(ManagedEntity entity, Permission[] permission)  
		{ 
			// Unlike ResetEntityPermissions, this adds or updates entries per principal. Entries
			// for principals not named in the array stay on the entity.
			Service.SetEntityPermissions((ManagedObjectReference)this, (ManagedObjectReference)entity, permission); 
		} 
        /// The asynchronous version of the <code>setEntityPermissions</code> method.
        public System.IAsyncResult BeginSetEntityPermissions(ManagedEntity entity, Permission[] permission, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginSetEntityPermissions((ManagedObjectReference)this, (ManagedObjectReference)entity, permission, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginSetEntityPermissions.</param>
        public void EndSetEntityPermissions(System.IAsyncResult asyncResult)  { 
			Service.EndSetEntityPermissions(asyncResult);
		} 
        /// The asynchronous version of the <code>setEntityPermissions</code> method.
        public void SetEntityPermissionsAsync(ManagedEntity entity, Permission[] permission) { 
			Service.SetEntityPermissionsAsync((ManagedObjectReference)this, (ManagedObjectReference)entity, permission);
		} 
        /// The asynchronous version of the <code>setEntityPermissions</code> method.
        public void SetEntityPermissionsAsync(ManagedEntity entity, Permission[] permission, object userState) { 
			Service.SetEntityPermissionsAsync((ManagedObjectReference)this, (ManagedObjectReference)entity, permission, userState);
		} 
		/// <summary>
		/// Changes an authorization role name and its list of privileges.
		/// </summary>
		/// <param name="roleId">Role ID for the role to modify.</param>
		/// <param name="newName">New name for the role.</param>
		/// <param name="privIds">List of privilege IDs for the role to be updated.</param>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.NotFound" />
		/// <exception cref="VimWrap.AlreadyExists" />
		/// <exception cref="VimWrap.SecurityError" />
		/// <exception cref="VimWrap.InvalidArgument" />
        public void UpdateAuthorizationRole(int roleId, String newName, String[] privIds)  
		{ 
			// The role is chosen by roleId, and newName and privIds are sent together as its new
			// values. Changing only the name still requires the full privilege list.
			Service.UpdateAuthorizationRole((ManagedObjectReference)this, roleId, newName, privIds); 
		} 
        /// The asynchronous version of the <code>updateAuthorizationRole</code> method.
        public System.IAsyncResult BeginUpdateAuthorizationRole(int roleId, String newName, String[] privIds, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginUpdateAuthorizationRole((ManagedObjectReference)this, roleId, newName, privIds, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginUpdateAuthorizationRole.</param>
        public void EndUpdateAuthorizationRole(System.IAsyncResult asyncResult)  { 
			Service.EndUpdateAuthorizationRole(asyncResult);
		} 
        /// The asynchronous version of the <code>updateAuthorizationRole</code> method.
        public void UpdateAuthorizationRoleAsync(int roleId, String newName, String[] privIds) { 
			Service.UpdateAuthorizationRoleAsync((ManagedObjectReference)this, roleId, newName, privIds);
		} 
        /// The asynchronous version of the <code>updateAuthorizationRole</code> method.
        public void UpdateAuthorizationRoleAsync(int roleId, String newName, String[] privIds, object userState) { 
			Service.UpdateAuthorizationRoleAsync((ManagedObjectReference)this, roleId, newName, privIds, userState);
		} 
		/// <summary>
		/// Each read of this property makes a separate GetProperty request. The getter keeps no
		/// copy, so two reads can return different values.
		/// </summary>
		public AuthorizationDescription description
		{
			get { 
				// The string literal is the property name sent to the server and must match it
				// exactly. The C# property name plays no part in the request.
				Object ret = Service.GetProperty("description", (ManagedObjectReference)this);
				return (AuthorizationDescription) ret;
			}
		}
		public AuthorizationPrivilege[] privilegeList
		{
			get { 
				// Read the list once into a local before iterating, because each access of
				// privilegeList is another server request.
				Object ret = Service.GetProperty("privilegeList", (ManagedObjectReference)this);
				return (AuthorizationPrivilege[]) ret;
			}
		}
		public AuthorizationRole[] roleList
		{
			get { 
				// Role IDs used by AddAuthorizationRole, UpdateAuthorizationRole and
				// RemoveAuthorizationRole are the IDs found in this list. Read it again after
				// changing roles, since nothing here refreshes it.
				Object ret = Service.GetProperty("roleList", (ManagedObjectReference)this);
				return (AuthorizationRole[]) ret;
			}
		}
	}
}
