namespace VimWrap
{
    /// <summary>
    /// Wraps one account manager on the host. Every method sends the MoRef fixed at construction
    /// and forwards to Service. This class adds no fields of its own, so holding a wrapper holds
    /// only the reference and the connection.
    /// </summary>
    public class HostLocalAccountManager : ManagedObject
    {
        /// <summary>
        /// Stores nothing itself. moRef and service go to the base, which supplies MoRef and
        /// Service for every call below.
        /// </summary>
        public HostLocalAccountManager(ManagedObjectReference    moRef, VimServiceEx service)  : base (moRef, service) 
        {
        }
        
        public static HostLocalAccountManager Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // The 'as' cast gives null rather than an exception when ManagedObject.Create returns
            // another type or returns null. Callers must test the result before calling any method
            // on it.
            return ManagedObject.Create(moRef, service) as HostLocalAccountManager;
        }

        public static HostLocalAccountManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // The 'as' cast checks the runtime type of the array itself, not of its elements. If
            // ManagedObject.Create returns an array created as ManagedObject[], the result here is
            // null even when every element is a HostLocalAccountManager. Only an array whose
            // element type is this class or a subclass comes through, so a null result does not
            // prove the references were of another kind.
            return ManagedObject.Create(moRefs, service) as HostLocalAccountManager[];
        }
        
        
        public void AssignUserToGroup(System.String user, System.String group)
        {
            // The argument order is user, then group, the same as UnassignUserFromGroup. Both are
            // strings, so swapping them compiles without complaint.
            Service.AssignUserToGroup(this.MoRef, user, group);
        }
        /// <summary>
        /// Begins an asynchronous request to the AssignUserToGroup method
        /// <para>See AssignUserToGroup for details</para>
        /// </summary>
        public System.IAsyncResult BeginAssignUserToGroup(System.String user, System.String group, System.AsyncCallback callback, object asyncState)
        {
            // Returns at once. The IAsyncResult must later be passed to EndAssignUserToGroup. End
            // uses only Service and never MoRef, so any wrapper over the same Service can finish
            // the call. asyncState comes back as IAsyncResult.AsyncState.
            return Service.BeginAssignUserToGroup(this.MoRef, user, group, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the AssignUserToGroup method.
        /// <para>
        /// See AssignUserToGroup for details
        /// </para>
        /// </summary>
        public void EndAssignUserToGroup(System.IAsyncResult asyncResult)
        {
            // Completes the request started by BeginAssignUserToGroup. Errors from the call
            // surface here, not in Begin, so End should still be called when there is no result to
            // collect.
            Service.EndAssignUserToGroup(asyncResult);
        }
        /// <summary>
        /// Invokes the AssignUserToGroup method asynchronously. An event handler for the corresponding
        /// AssignUserToGroupCompleted event needs to be registered to know when the method completes
        /// <para>See AssignUserToGroup for details</para>
        /// </summary>
        public void AssignUserToGroupAsync(System.String user, System.String group)
        {
            // Event-based form. It returns at once, and completion is known only through the
            // AssignUserToGroupCompleted event described above. This overload passes no userState,
            // so a handler cannot tell overlapping calls apart.
            Service.AssignUserToGroupAsync(this.MoRef, user, group);
        } 
        /// <summary>
        /// Invokes the AssignUserToGroup method asynchronously. An event handler for the corresponding
        /// AssignUserToGroupCompleted event needs to be registered to know when the method completes
        /// <para>See AssignUserToGroup for details</para>
        /// </summary>
        public void AssignUserToGroupAsync(System.String user, System.String group, object userState)
        {
            // userState comes back in the completed event's arguments, so a handler can match the
            // event to this call. Use a distinct object for each call still outstanding.
            Service.AssignUserToGroupAsync(this.MoRef, user, group, userState);
        } 
         
        public void CreateGroup(HostAccountSpec group)
        {
            // The HostAccountSpec is forwarded as given. No check or copy is made here, so
            // whatever the caller passes, null included, reaches Service unchanged.
            Service.CreateGroup(this.MoRef, group);
        }
        /// <summary>
        /// Begins an asynchronous request to the CreateGroup method
        /// <para>See CreateGroup for details</para>
        /// </summary>
        public System.IAsyncResult BeginCreateGroup(HostAccountSpec group, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginCreateGroup(this.MoRef, group, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the CreateGroup method.
        /// <para>
        /// See CreateGroup for details
        /// </para>
        /// </summary>
        public void EndCreateGroup(System.IAsyncResult asyncResult)
        {
            Service.EndCreateGroup(asyncResult);
        }
        /// <summary>
        /// Invokes the CreateGroup method asynchronously. An event handler for the corresponding
        /// CreateGroupCompleted event needs to be registered to know when the method completes
        /// <para>See CreateGroup for details</para>
        /// </summary>
        public void CreateGroupAsync(HostAccountSpec group)
        {
            Service.CreateGroupAsync(this.MoRef, group);
        } 
        /// <summary>
        /// Invokes the CreateGroup method asynchronously. An event handler for the corresponding
        /// CreateGroupCompleted event needs to be registered to know when the method completes
        /// <para>See CreateGroup for details</para>
        /// </summary>
        public void CreateGroupAsync(HostAccountSpec group, object userState)
        {
            Service.CreateGroupAsync(this.MoRef, group, userState);
        } 
         
        public void CreateUser(HostAccountSpec user)
        {
            // Uses the same HostAccountSpec type as CreateGroup and UpdateUser. Only the method
            // chosen decides whether the spec makes a user or a group.
            Service.CreateUser(this.MoRef, user);
        }
        /// <summary>
        /// Begins an asynchronous request to the CreateUser method
        /// <para>See CreateUser for details</para>
        /// </summary>
        public System.IAsyncResult BeginCreateUser(HostAccountSpec user, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginCreateUser(this.MoRef, user, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the CreateUser method.
        /// <para>
        /// See CreateUser for details
        /// </para>
        /// </summary>
        public void EndCreateUser(System.IAsyncResult asyncResult)
        {
            Service.EndCreateUser(asyncResult);
        }
        /// <summary>
        /// Invokes the CreateUser method asynchronously. An event handler for the corresponding
        /// CreateUserCompleted event needs to be registered to know when the method completes
        /// <para>See CreateUser for details</para>
        /// </summary>
        public void CreateUserAsync(HostAccountSpec user)
        {
            Service.CreateUserAsync(this.MoRef, user);
        } 
        /// <summary>
        /// Invokes the CreateUser method asynchronously. An event handler for the corresponding
        /// CreateUserCompleted event needs to be registered to know when the method completes
        /// <para>See CreateUser for details</para>
        /// </summary>
        public void CreateUserAsync(HostAccountSpec user, object userState)
        {
            Service.CreateUserAsync(this.MoRef, user, userState);
        } 
         
        public void RemoveGroup(System.String groupName)
        {
            // The group is identified by name alone. The string is passed through without trimming
            // or any change of case.
            Service.RemoveGroup(this.MoRef, groupName);
        }
        /// <summary>
        /// Begins an asynchronous request to the RemoveGroup method
        /// <para>See RemoveGroup for details</para>
        /// </summary>
        public System.IAsyncResult BeginRemoveGroup(System.String groupName, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginRemoveGroup(this.MoRef, groupName, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the RemoveGroup method.
        /// <para>
        /// See RemoveGroup for details
        /// </para>
        /// </summary>
        public void EndRemoveGroup(System.IAsyncResult asyncResult)
        {
            Service.EndRemoveGroup(asyncResult);
        }
        /// <summary>
        /// Invokes the RemoveGroup method asynchronously. An event handler for the corresponding
        /// RemoveGroupCompleted event needs to be registered to know when the method completes
        /// <para>See RemoveGroup for details</para>
        /// </summary>
        public void RemoveGroupAsync(System.String groupName)
        {
            Service.RemoveGroupAsync(this.MoRef, groupName);
        } 
        /// <summary>
        /// Invokes the RemoveGroup method asynchronously. An event handler for the corresponding
        /// RemoveGroupCompleted event needs to be registered to know when the method completes
        /// <para>See RemoveGroup for details</para>
        /// </summary>
        public void RemoveGroupAsync(System.String groupName, object userState)
        {
            Service.RemoveGroupAsync(this.MoRef, groupName, userState);
        } 
         
        public void RemoveUser(System.String userName)
        {
            // The user is identified by name alone. The string is forwarded exactly as given.
            Service.RemoveUser(this.MoRef, userName);
        }
        /// <summary>
        /// Begins an asynchronous request to the RemoveUser method
        /// <para>See RemoveUser for details</para>
        /// </summary>
        public System.IAsyncResult BeginRemoveUser(System.String userName, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginRemoveUser(this.MoRef, userName, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the RemoveUser method.
        /// <para>
        /// See RemoveUser for details
        /// </para>
        /// </summary>
        public void EndRemoveUser(System.IAsyncResult asyncResult)
        {
            Service.EndRemoveUser(asyncResult);
        }
        /// <summary>
        /// Invokes the RemoveUser method asynchronously. An event handler for the corresponding
        /// RemoveUserCompleted event needs to be registered to know when the method completes
        /// <para>See RemoveUser for details</para>
        /// </summary>
        public void RemoveUserAsync(System.String userName)
        {
            Service.RemoveUserAsync(this.MoRef, userName);
        } 
        /// <summary>
        /// Invokes the RemoveUser method asynchronously. An event handler for the corresponding
        /// RemoveUserCompleted event needs to be registered to know when the method completes
        /// <para>See RemoveUser for details</para>
        /// </summary>
        public void RemoveUserAsync(System.String userName, object userState)
        {
            Service.RemoveUserAsync(this.MoRef, userName, userState);
        } 
         
        public void UnassignUserFromGroup(System.String user, System.String group)
        {
            // Takes user before group, like AssignUserToGroup. Two strings in the wrong order are
            // not caught by the compiler.
            Service.UnassignUserFromGroup(this.MoRef, user, group);
        }
        /// <summary>
        /// Begins an asynchronous request to the UnassignUserFromGroup method
        /// <para>See UnassignUserFromGroup for details</para>
        /// </summary>
        public System.IAsyncResult BeginUnassignUserFromGroup(System.String user, System.String group, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUnassignUserFromGroup(this.MoRef, user, group, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UnassignUserFromGroup method.
        /// <para>
        /// See UnassignUserFromGroup for details
        /// </para>
        /// </summary>
        public void EndUnassignUserFromGroup(System.IAsyncResult asyncResult)
        {
            Service.EndUnassignUserFromGroup(asyncResult);
        }
        /// <summary>
        /// Invokes the UnassignUserFromGroup method asynchronously. An event handler for the corresponding
        /// UnassignUserFromGroupCompleted event needs to be registered to know when the method completes
        /// <para>See UnassignUserFromGroup for details</para>
        /// </summary>
        public void UnassignUserFromGroupAsync(System.String user, System.String group)
        {
            Service.UnassignUserFromGroupAsync(this.MoRef, user, group);
        } 
        /// <summary>
        /// Invokes the UnassignUserFromGroup method asynchronously. An event handler for the corresponding
        /// UnassignUserFromGroupCompleted event needs to be registered to know when the method completes
        /// <para>See UnassignUserFromGroup for details</para>
        /// </summary>
        public void UnassignUserFromGroupAsync(System.String user, System.String group, object userState)
        {
            Service.UnassignUserFromGroupAsync(this.MoRef, user, group, userState);
        } 
         
        public void UpdateUser(HostAccountSpec user)
        {
            // Takes a whole HostAccountSpec, like CreateUser. The wrapper sends it as given and
            // does not merge it with the existing account.
            Service.UpdateUser(this.MoRef, user);
        }
        /// <summary>
        /// Begins an asynchronous request to the UpdateUser method
        /// <para>See UpdateUser for details</para>
        /// </summary>
        public System.IAsyncResult BeginUpdateUser(HostAccountSpec user, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateUser(this.MoRef, user, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UpdateUser method.
        /// <para>
        /// See UpdateUser for details
        /// </para>
        /// </summary>
        public void EndUpdateUser(System.IAsyncResult asyncResult)
        {
            Service.EndUpdateUser(asyncResult);
        }
        /// <summary>
        /// Invokes the UpdateUser method asynchronously. An event handler for the corresponding
        /// UpdateUserCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateUser for details</para>
        /// </summary>
        public void UpdateUserAsync(HostAccountSpec user)
        {
            Service.UpdateUserAsync(this.MoRef, user);
        } 
        /// <summary>
        /// Invokes the UpdateUser method asynchronously. An event handler for the corresponding
        /// UpdateUserCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateUser for details</para>
        /// </summary>
        public void UpdateUserAsync(HostAccountSpec user, object userState)
        {
            Service.UpdateUserAsync(this.MoRef, user, userState);
        } 
    }
}
