/*
 * Wraps one server-side object through _moRef to query and change option values. QueryOptions
 * returns OptionValue entries for a name, and UpdateOptions sends changed entries back. The
 * setting and supportedOption properties are fetched from the server on every access. Each
 * operation has blocking, Begin/End and Async forms that forward to Service with _moRef first.
 */
namespace VimWrap
{
    using System;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Reflection;

    public class OptionManager : ManagedObject
    {
        public OptionManager(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}

        public static OptionManager Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // The as cast yields null when the created object is not an OptionManager.
            return ManagedObject.Create(moRef, service) as OptionManager;
        }

        public static OptionManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            return ManagedObject.Create(moRefs, service) as OptionManager[];
        }

        // queryOptions
        public OptionValue[] QueryOptions(/* primitive */ string name)
        {
            // name is forwarded unchanged, including null, with no check here.
            object ret = Service.QueryOptions(_moRef, name);
            // The reply is cast to OptionValue[], and a null reply passes through as null rather
            // than becoming an empty array.
            return (OptionValue[])ret;
        }

        public System.IAsyncResult BeginQueryOptions(/* primitive */ string name, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginQueryOptions(
                    _moRef, name, callback, asyncState
            );
        }

        public OptionValue[] EndQueryOptions(System.IAsyncResult asyncResult)
        {
            object ret = Service.EndQueryOptions(asyncResult);
            // Same cast rule as QueryOptions, applied once the asynchronous call completes.
            return (OptionValue[])ret;
        }

        public void QueryOptionsAsync(/* primitive */ string name)
        {
            Service.QueryOptionsAsync(_moRef, name);
        }

        public void QueryOptionsAsync(/* primitive */ string name, object userState)
        {
            Service.QueryOptionsAsync(
                    _moRef, name, userState
            );
        }

        // updateOptions
        public void UpdateOptions(OptionValue[] changedValue)
        {
            // changedValue is forwarded without a null or empty check, and this wrapper passes on
            // the same array reference it was given.
            Service.UpdateOptions(_moRef, changedValue);
        }

        public System.IAsyncResult BeginUpdateOptions(OptionValue[] changedValue, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateOptions(
                    _moRef, changedValue, callback, asyncState
            );
        }

        public void EndUpdateOptions(System.IAsyncResult asyncResult)
        {
            // Must receive the IAsyncResult from BeginUpdateOptions to complete that call.
            Service.EndUpdateOptions(asyncResult);
        }

        public void UpdateOptionsAsync(OptionValue[] changedValue)
        {
            Service.UpdateOptionsAsync(_moRef, changedValue);
        }

        public void UpdateOptionsAsync(OptionValue[] changedValue, object userState)
        {
            Service.UpdateOptionsAsync(
                    _moRef, changedValue, userState
            );
        }

        public OptionValue[] setting {
            get {
                object ret = Service.GetProperty("setting", _moRef);
                // setting has the same OptionValue[] type that UpdateOptions takes. Reading,
                // editing and sending back takes two separate calls, with nothing locking between
                // them.
                return (OptionValue[])ret;
            }
        }

        public OptionDef[] supportedOption {
            get {
                object ret = Service.GetProperty("supportedOption", _moRef);
                // Cast directly to OptionDef[], so a null value passes and any other type throws
                // InvalidCastException.
                return (OptionDef[])ret;
            }
        }
    }
}
