/*
 * Exposes the server's store of customization specifications through one wrapper object. It checks
 * guest resources; creates, overwrites, duplicates, renames, deletes and fetches specs by name;
 * and converts specs to and from XML text. Each method turns this wrapper into a
 * ManagedObjectReference and forwards it, with its arguments, to the VimServiceEx in Service.
 * Results come back as object and are cast to the declared return type. Every operation has a
 * blocking form, a Begin/End pair joined by the IAsyncResult, and Async overloads that return
 * nothing. The encryptionKey and info properties read values through Service.GetProperty each time
 * they are accessed.
 */
using System.Web.Services.Protocols;
using System;

namespace VimWrap
{
    /// <summary>
    /// Service is inherited from ManagedObject and is the only route to the server; this class adds
    /// no fields of its own.
    /// </summary>
    public class CustomizationSpecManager : ManagedObject
    {        
        // constructor
        // required for inheritance
        public CustomizationSpecManager(ManagedObjectReference moRef, VimServiceEx service)
               : base(moRef, service)
        {
        }

        // static method to create ManagedEntity object
        // required for inheritance
        public static new CustomizationSpecManager Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // The as operator returns null instead of throwing when the created object is not a
            // CustomizationSpecManager.
            return ManagedObject.Create(moRef, service) as CustomizationSpecManager;
        }
        
        // static method to create CustomizationSpecManager object array
        public static new CustomizationSpecManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // Gives null unless the array's runtime type is CustomizationSpecManager[] or an array
            // of a derived type, even if every element would match.
            return ManagedObject.Create(moRefs, service) as CustomizationSpecManager[];
        }


        // methods
        // Check that hosts in the inventory have the resources needed to
        // perform customization on guest of type 'guestOs'.
        public void CheckCustomizationResources(System.String guestOs)
        {
              // No value is returned, so the outcome of the check reaches the caller only as an
              // exception from the service call, if at all.
              Service.CheckCustomizationResources((ManagedObjectReference)this, guestOs);
        }

        /// <summary>
        /// Begins the check without waiting; the caller must keep the IAsyncResult and hand it to
        /// EndCheckCustomizationResources to complete it.
        /// </summary>
        public IAsyncResult BeginCheckCustomizationResources(System.String guestOs, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginCheckCustomizationResources((ManagedObjectReference)this, guestOs, callback, asyncState);
        }

        public void EndCheckCustomizationResources(IAsyncResult asyncResult)
        {
              // Returns nothing even on success; it only completes the operation started by the
              // matching Begin call.
              Service.EndCheckCustomizationResources(asyncResult);
        }
        
        // Check that hosts in the inventory have the resources needed to
        // perform customization on guest of type 'guestOs'.
        public void CheckCustomizationResourcesAsync(System.String guestOs)
        {
              // Does not wait and returns nothing, so this method gives no indication of whether
              // the hosts passed the check.
              Service.CheckCustomizationResourcesAsync((ManagedObjectReference)this, guestOs);
        }

        public void CheckCustomizationResourcesAsync(System.String guestOs, object userState)
        {
              // Same as the overload above, with userState forwarded unchanged as the last
              // argument.
              Service.CheckCustomizationResourcesAsync((ManagedObjectReference)this, guestOs, userState);
        }

        // Creates a new customization specification with properties provided in
        // 'item'.
        public void CreateCustomizationSpec(CustomizationSpecItem item)
        {
              // The whole item is passed as given; no name or content check happens before the
              // service call.
              Service.CreateCustomizationSpec((ManagedObjectReference)this, item);
        }

        public IAsyncResult BeginCreateCustomizationSpec(CustomizationSpecItem item, System.AsyncCallback callback, object asyncState)
        {
              // Begin half of the create; the returned IAsyncResult must be passed to
              // EndCreateCustomizationSpec.
              return Service.BeginCreateCustomizationSpec((ManagedObjectReference)this, item, callback, asyncState);
        }

        /// <summary>
        /// Needs only the IAsyncResult, not this object's reference, to finish the create.
        /// </summary>
        public void EndCreateCustomizationSpec(IAsyncResult asyncResult)
        {
              Service.EndCreateCustomizationSpec(asyncResult);
        }
        
        // Creates a new customization specification with properties provided in
        // 'item'.
        public void CreateCustomizationSpecAsync(CustomizationSpecItem item)
        {
              Service.CreateCustomizationSpecAsync((ManagedObjectReference)this, item);
        }

        public void CreateCustomizationSpecAsync(CustomizationSpecItem item, object userState)
        {
              // userState travels alongside the item unchanged.
              Service.CreateCustomizationSpecAsync((ManagedObjectReference)this, item, userState);
        }

        // Exports a specification to XML format.
        public string CustomizationSpecItemToXml(CustomizationSpecItem item)
        {
              // The reply is cast to string on the next line. A null reply gives null, and a reply
              // of any other type throws InvalidCastException.
              object ret = Service.CustomizationSpecItemToXml((ManagedObjectReference)this, item);
              return (string) ret;
        }

        /// <summary>
        /// Begin half of the XML export; the text comes back only through
        /// EndCustomizationSpecItemToXml.
        /// </summary>
        public IAsyncResult BeginCustomizationSpecItemToXml(CustomizationSpecItem item, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginCustomizationSpecItemToXml((ManagedObjectReference)this, item, callback, asyncState);
        }

        public string EndCustomizationSpecItemToXml(IAsyncResult asyncResult)
        {
              // Applies the same string cast as the blocking form, to the reply matched by the
              // IAsyncResult.
              object retObj = Service.EndCustomizationSpecItemToXml(asyncResult);
              return (string) retObj;
        }
        
        // Exports a specification to XML format.
        public void CustomizationSpecItemToXmlAsync(CustomizationSpecItem item)
        {
              // Returns nothing, so the XML text is not available from this method.
              Service.CustomizationSpecItemToXmlAsync((ManagedObjectReference)this, item);
        }

        public void CustomizationSpecItemToXmlAsync(CustomizationSpecItem item, object userState)
        {
              Service.CustomizationSpecItemToXmlAsync((ManagedObjectReference)this, item, userState);
        }

        // Deletes a customization specification.
        public void DeleteCustomizationSpec(System.String name)
        {
              // Deletion is by spec name, not by item, so the caller needs only the name string.
              Service.DeleteCustomizationSpec((ManagedObjectReference)this, name);
        }

        /// <summary>
        /// Begin half of the delete; finish it with EndDeleteCustomizationSpec and the returned
        /// IAsyncResult.
        /// </summary>
        public IAsyncResult BeginDeleteCustomizationSpec(System.String name, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginDeleteCustomizationSpec((ManagedObjectReference)this, name, callback, asyncState);
        }

        public void EndDeleteCustomizationSpec(IAsyncResult asyncResult)
        {
              Service.EndDeleteCustomizationSpec(asyncResult);
        }
        
        // Deletes a customization specification.
        public void DeleteCustomizationSpecAsync(System.String name)
        {
              Service.DeleteCustomizationSpecAsync((ManagedObjectReference)this, name);
        }

        public void DeleteCustomizationSpecAsync(System.String name, object userState)
        {
              Service.DeleteCustomizationSpecAsync((ManagedObjectReference)this, name, userState);
        }

        // Does a customization specification with name 'name' exist?
        public bool DoesCustomizationSpecExist(System.String name)
        {
              // The next line unboxes the reply to bool. A null reply therefore throws
              // NullReferenceException instead of reading as false, and a reply of any other type
              // throws InvalidCastException.
              object ret = Service.DoesCustomizationSpecExist((ManagedObjectReference)this, name);
              return (bool) ret;
        }

        public IAsyncResult BeginDoesCustomizationSpecExist(System.String name, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginDoesCustomizationSpecExist((ManagedObjectReference)this, name, callback, asyncState);
        }

        public bool EndDoesCustomizationSpecExist(IAsyncResult asyncResult)
        {
              // The same unboxing rule applies to the reply completed through the IAsyncResult.
              object retObj = Service.EndDoesCustomizationSpecExist(asyncResult);
              return (bool) retObj;
        }
        
        // Does a customization specification with name 'name' exist?
        public void DoesCustomizationSpecExistAsync(System.String name)
        {
              // The yes-or-no answer is not returned by this method.
              Service.DoesCustomizationSpecExistAsync((ManagedObjectReference)this, name);
        }

        public void DoesCustomizationSpecExistAsync(System.String name, object userState)
        {
              Service.DoesCustomizationSpecExistAsync((ManagedObjectReference)this, name, userState);
        }

        // Makes a duplicate of a previously stored customization specification.
        public void DuplicateCustomizationSpec(System.String name, System.String newName)
        {
              // name selects the existing spec and newName names the copy; swapping the two
              // strings would address a different spec.
              Service.DuplicateCustomizationSpec((ManagedObjectReference)this, name, newName);
        }

        public IAsyncResult BeginDuplicateCustomizationSpec(System.String name, System.String newName, System.AsyncCallback callback, object asyncState)
        {
              // The argument order name, newName is kept in the Begin form as well.
              return Service.BeginDuplicateCustomizationSpec((ManagedObjectReference)this, name, newName, callback, asyncState);
        }

        public void EndDuplicateCustomizationSpec(IAsyncResult asyncResult)
        {
              Service.EndDuplicateCustomizationSpec(asyncResult);
        }
        
        // Makes a duplicate of a previously stored customization specification.
        public void DuplicateCustomizationSpecAsync(System.String name, System.String newName)
        {
              Service.DuplicateCustomizationSpecAsync((ManagedObjectReference)this, name, newName);
        }

        public void DuplicateCustomizationSpecAsync(System.String name, System.String newName, object userState)
        {
              Service.DuplicateCustomizationSpecAsync((ManagedObjectReference)this, name, newName, userState);
        }

        // Gets a customization specification.
        public CustomizationSpecItem GetCustomizationSpec(System.String name)
        {
              // The reply is cast on the next line: null passes through as null, while any type
              // other than CustomizationSpecItem throws.
              object ret = Service.GetCustomizationSpec((ManagedObjectReference)this, name);
              return (CustomizationSpecItem) ret;
        }

        /// <summary>
        /// Begin half of the fetch; the item is obtained only through EndGetCustomizationSpec.
        /// </summary>
        public IAsyncResult BeginGetCustomizationSpec(System.String name, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginGetCustomizationSpec((ManagedObjectReference)this, name, callback, asyncState);
        }

        public CustomizationSpecItem EndGetCustomizationSpec(IAsyncResult asyncResult)
        {
              object retObj = Service.EndGetCustomizationSpec(asyncResult);
              return (CustomizationSpecItem) retObj;
        }
        
        // Gets a customization specification.
        public void GetCustomizationSpecAsync(System.String name)
        {
              Service.GetCustomizationSpecAsync((ManagedObjectReference)this, name);
        }

        public void GetCustomizationSpecAsync(System.String name, object userState)
        {
              Service.GetCustomizationSpecAsync((ManagedObjectReference)this, name, userState);
        }

        // Overwrite a customization specification with new information provided in
        // 'item'.
        public void OverwriteCustomizationSpec(CustomizationSpecItem item)
        {
              // Create and overwrite take the same single CustomizationSpecItem argument, so the
              // compiler cannot catch calling one in place of the other.
              Service.OverwriteCustomizationSpec((ManagedObjectReference)this, item);
        }

        public IAsyncResult BeginOverwriteCustomizationSpec(CustomizationSpecItem item, System.AsyncCallback callback, object asyncState)
        {
              // Begin half of the overwrite; pair it with EndOverwriteCustomizationSpec.
              return Service.BeginOverwriteCustomizationSpec((ManagedObjectReference)this, item, callback, asyncState);
        }

        public void EndOverwriteCustomizationSpec(IAsyncResult asyncResult)
        {
              Service.EndOverwriteCustomizationSpec(asyncResult);
        }
        
        // Overwrite a customization specification with new information provided in
        // 'item'.
        public void OverwriteCustomizationSpecAsync(CustomizationSpecItem item)
        {
              Service.OverwriteCustomizationSpecAsync((ManagedObjectReference)this, item);
        }

        public void OverwriteCustomizationSpecAsync(CustomizationSpecItem item, object userState)
        {
              Service.OverwriteCustomizationSpecAsync((ManagedObjectReference)this, item, userState);
        }

        // Rename a customization specification.
        public void RenameCustomizationSpec(System.String name, System.String newName)
        {
              // name is the current spec name and newName the one it takes, in the same argument
              // order as DuplicateCustomizationSpec.
              Service.RenameCustomizationSpec((ManagedObjectReference)this, name, newName);
        }

        public IAsyncResult BeginRenameCustomizationSpec(System.String name, System.String newName, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginRenameCustomizationSpec((ManagedObjectReference)this, name, newName, callback, asyncState);
        }

        public void EndRenameCustomizationSpec(IAsyncResult asyncResult)
        {
              Service.EndRenameCustomizationSpec(asyncResult);
        }
        
        // Rename a customization specification.
        public void RenameCustomizationSpecAsync(System.String name, System.String newName)
        {
              Service.RenameCustomizationSpecAsync((ManagedObjectReference)this, name, newName);
        }

        public void RenameCustomizationSpecAsync(System.String name, System.String newName, object userState)
        {
              Service.RenameCustomizationSpecAsync((ManagedObjectReference)this, name, newName, userState);
        }

        // Imports a specification from XML format.
        public CustomizationSpecItem XmlToCustomizationSpecItem(System.String specItemXml)
        {
              // This is the reverse of CustomizationSpecItemToXml: text produced there can be
              // passed here as specItemXml, and the string is not inspected before sending. The
              // reply is cast to CustomizationSpecItem on the next line.
              object ret = Service.XmlToCustomizationSpecItem((ManagedObjectReference)this, specItemXml);
              return (CustomizationSpecItem) ret;
        }

        public IAsyncResult BeginXmlToCustomizationSpecItem(System.String specItemXml, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginXmlToCustomizationSpecItem((ManagedObjectReference)this, specItemXml, callback, asyncState);
        }

        public CustomizationSpecItem EndXmlToCustomizationSpecItem(IAsyncResult asyncResult)
        {
              // Uses the same cast as the blocking form; a null reply yields a null item.
              object retObj = Service.EndXmlToCustomizationSpecItem(asyncResult);
              return (CustomizationSpecItem) retObj;
        }
        
        // Imports a specification from XML format.
        public void XmlToCustomizationSpecItemAsync(System.String specItemXml)
        {
              // The parsed item is not returned by this method.
              Service.XmlToCustomizationSpecItemAsync((ManagedObjectReference)this, specItemXml);
        }

        public void XmlToCustomizationSpecItemAsync(System.String specItemXml, object userState)
        {
              Service.XmlToCustomizationSpecItemAsync((ManagedObjectReference)this, specItemXml, userState);
        }


        // properties (from data object)
        public System.Byte[] encryptionKey {
            get {
                // Requested on every access, and no copy is kept here. The cast on the next line
                // yields null for a null reply and throws if the reply is not a byte array.
                object ret = Service.GetProperty("encryptionKey", (ManagedObjectReference)this);
                return ((System.Byte[])(ret));
            }
        }

        // properties (from data object)
        public VimWrap.CustomizationSpecInfo[] info {
            get {
                // The cast yields null for a null reply and throws InvalidCastException if the
                // reply is not a CustomizationSpecInfo array.
                object ret = Service.GetProperty("info", (ManagedObjectReference)this);
                return ((VimWrap.CustomizationSpecInfo[])(ret));
            }
        }
    }
}
