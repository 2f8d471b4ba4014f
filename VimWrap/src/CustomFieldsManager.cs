/*
 * Wraps a server-side custom-field manager so callers can add, remove and rename field
 * definitions, and set a field's value on an entity, without handling raw references. Each
 * operation converts this wrapper, and any entity argument, to a ManagedObjectReference. It then
 * hands the call to the VimServiceEx held in Service. Every operation comes in three forms: a
 * blocking call, a Begin/End pair joined by the IAsyncResult, and Async overloads that return
 * nothing to the caller. The field property reads the current definitions through the same
 * service.
 */
using System.Web.Services.Protocols;
using System;

namespace VimWrap
{
    // Holds the set of custom attributes that are currently defined.
    public class CustomFieldsManager : ManagedObject
    {        
        // constructor
        // required for inheritance
        public CustomFieldsManager(ManagedObjectReference moRef, VimServiceEx service)
               : base(moRef, service)
        {
        }

        // static method to create ManagedEntity object
        // required for inheritance
        public static new CustomFieldsManager Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // The as operator yields null instead of throwing when ManagedObject.Create builds an
            // object that is not a CustomFieldsManager, so callers must check the result for null.
            return ManagedObject.Create(moRef, service) as CustomFieldsManager;
        }
        
        // static method to create CustomFieldsManager object array
        public static new CustomFieldsManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // Yields null unless the array built by ManagedObject.Create has CustomFieldsManager[]
            // (or an array of a derived type) as its runtime type; an object[] that happens to
            // hold matching elements still gives null.
            return ManagedObject.Create(moRefs, service) as CustomFieldsManager[];
        }


        // methods

        /// Create a new CustomFieldDef with a given name.
        public CustomFieldDef AddCustomFieldDef(System.String name)
        {
              // The reply arrives as object and is cast on the next line: a null reply passes
              // through as null, while a reply of any other type throws InvalidCastException.
              object ret = Service.AddCustomFieldDef((ManagedObjectReference)this, name);
              return (CustomFieldDef) ret;
        }

        /// <summary>
        /// Starts the add without blocking; the returned IAsyncResult is the only handle for
        /// collecting the new definition through EndAddCustomFieldDef.
        /// </summary>
        public IAsyncResult BeginAddCustomFieldDef(System.String name, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginAddCustomFieldDef((ManagedObjectReference)this, name, callback, asyncState);
        }

        public CustomFieldDef EndAddCustomFieldDef(IAsyncResult asyncResult)
        {
              // Only the IAsyncResult is passed on, so the result belongs to whichever Begin call
              // produced it, not to this object's reference.
              object retObj = Service.EndAddCustomFieldDef(asyncResult);
              return (CustomFieldDef) retObj;
        }
        
        /// Create a new CustomFieldDef with a given name.
        public void AddCustomFieldDefAsync(System.String name)
        {
              // Returns nothing, so the created definition is not available from this method.
              Service.AddCustomFieldDefAsync((ManagedObjectReference)this, name);
        }

        /// <summary>
        /// Same call as above, with userState forwarded unchanged next to the reference and name.
        /// </summary>
        public void AddCustomFieldDefAsync(System.String name, object userState)
        {
              Service.AddCustomFieldDefAsync((ManagedObjectReference)this, name, userState);
        }

        /// Remove a CustomFieldDef from the set of managed fields.
        public void RemoveCustomFieldDef(System.Int32 key)
        {
              // The definition is chosen by its integer key, not its name, and the key is passed
              // as given with no range check here.
              Service.RemoveCustomFieldDef((ManagedObjectReference)this, key);
        }

        /// <summary>
        /// Begin half of the remove; pair the returned IAsyncResult with EndRemoveCustomFieldDef.
        /// </summary>
        public IAsyncResult BeginRemoveCustomFieldDef(System.Int32 key, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginRemoveCustomFieldDef((ManagedObjectReference)this, key, callback, asyncState);
        }

        public void EndRemoveCustomFieldDef(IAsyncResult asyncResult)
        {
              Service.EndRemoveCustomFieldDef(asyncResult);
        }
        
        /// Remove a CustomFieldDef from the set of managed fields.
        public void RemoveCustomFieldDefAsync(System.Int32 key)
        {
              Service.RemoveCustomFieldDefAsync((ManagedObjectReference)this, key);
        }

        public void RemoveCustomFieldDefAsync(System.Int32 key, object userState)
        {
              Service.RemoveCustomFieldDefAsync((ManagedObjectReference)this, key, userState);
        }

        // Rename a CustomFieldDef.
        public void RenameCustomFieldDef(System.Int32 key, System.String name)
        {
              // Both the key that selects the definition and the new name are sent as given;
              // neither is validated before the call.
              Service.RenameCustomFieldDef((ManagedObjectReference)this, key, name);
        }

        public IAsyncResult BeginRenameCustomFieldDef(System.Int32 key, System.String name, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginRenameCustomFieldDef((ManagedObjectReference)this, key, name, callback, asyncState);
        }

        public void EndRenameCustomFieldDef(IAsyncResult asyncResult)
        {
              Service.EndRenameCustomFieldDef(asyncResult);
        }
        
        // Rename a CustomFieldDef.
        public void RenameCustomFieldDefAsync(System.Int32 key, System.String name)
        {
              Service.RenameCustomFieldDefAsync((ManagedObjectReference)this, key, name);
        }

        public void RenameCustomFieldDefAsync(System.Int32 key, System.String name, object userState)
        {
              Service.RenameCustomFieldDefAsync((ManagedObjectReference)this, key, name, userState);
        }

        // Set the value of a custom field of an instance.
        public void SetField(ManagedEntity entity, System.Int32 key, System.String value)
        {
              // Two references are sent: this manager's, and the entity's, which chooses the
              // object that receives the value for the given key.
              Service.SetField((ManagedObjectReference)this, (ManagedObjectReference)entity, key, value);
        }

        public IAsyncResult BeginSetField(ManagedEntity entity, System.Int32 key, System.String value, System.AsyncCallback callback, object asyncState)
        {
              // The entity is converted to a reference before the Begin call, so a later change to
              // the entity variable does not affect the pending call.
              return Service.BeginSetField((ManagedObjectReference)this, (ManagedObjectReference)entity, key, value, callback, asyncState);
        }

        public void EndSetField(IAsyncResult asyncResult)
        {
              Service.EndSetField(asyncResult);
        }
        
        // Set the value of a custom field of an instance.
        public void SetFieldAsync(ManagedEntity entity, System.Int32 key, System.String value)
        {
              Service.SetFieldAsync((ManagedObjectReference)this, (ManagedObjectReference)entity, key, value);
        }

        public void SetFieldAsync(ManagedEntity entity, System.Int32 key, System.String value, object userState)
        {
              // userState is forwarded as the last argument, after the entity reference, key and
              // value.
              Service.SetFieldAsync((ManagedObjectReference)this, (ManagedObjectReference)entity, key, value, userState);
        }


        // properties (from data object)
        public VimWrap.CustomFieldDef[] @field {
            get {
                // The property is requested from the service on every read, and this wrapper keeps
                // no copy. The cast on the next line yields null for a null reply and throws if
                // the reply is not a CustomFieldDef array.
                object ret = Service.GetProperty("field", (ManagedObjectReference)this);
                return ((VimWrap.CustomFieldDef[])(ret));
            }
        }
    }
}
