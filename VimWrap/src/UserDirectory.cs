/*
 * Wraps a server-side user directory reference so callers can search its users and groups and list
 * its domains. Searches come in blocking, Begin/End and event-style async forms. Each form
 * forwards this object and the same seven filters to the shared service, and domainList asks the
 * server again on every read.
 */
using System;


namespace VimWrap {

    public class UserDirectory : ManagedObject {
        public UserDirectory(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}

        /// <summary>
        /// The "as" cast returns null, not an exception, when the base factory builds an object of
        /// another type.
        /// </summary>
        public static new UserDirectory Create(ManagedObjectReference moRef, VimServiceEx service) {
            return ManagedObject.Create(moRef, service) as UserDirectory;
        }

        /// <summary>
        /// For arrays, the result is null unless the returned array's runtime type is
        /// UserDirectory[].
        /// </summary>
        public static new UserDirectory[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) {
            return ManagedObject.Create(moRefs, service) as UserDirectory[];
        }

        /// <summary>
        /// All seven filters go to the server unchanged, with no check here. A null result comes
        /// back as null.
        /// </summary>
        public UserSearchResult[] RetrieveUserGroups(System.String domain, System.String searchStr, System.String belongsToGroup, System.String belongsToUser, System.Boolean exactMatch, System.Boolean findUsers, System.Boolean findGroups) {
            return Service.RetrieveUserGroups(this, domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups);
        }

        public System.IAsyncResult BeginRetrieveUserGroups(System.String domain, System.String searchStr, System.String belongsToGroup, System.String belongsToUser, System.Boolean exactMatch, System.Boolean findUsers, System.Boolean findGroups, System.AsyncCallback callback, object asyncState) {
            return Service.BeginRetrieveUserGroups(this, domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups, callback,asyncState);
        }

        /// <summary>
        /// Expects the IAsyncResult from BeginRetrieveUserGroups, and returns the results as the
        /// service gives them, with no wrapping.
        /// </summary>
        public UserSearchResult[] EndRetrieveUserGroups(System.IAsyncResult asyncResult) {
            return Service.EndRetrieveUserGroups(asyncResult);
        }

        public void RetrieveUserGroupsAsync(System.String domain, System.String searchStr, System.String belongsToGroup, System.String belongsToUser, System.Boolean exactMatch, System.Boolean findUsers, System.Boolean findGroups) {
            Service.RetrieveUserGroupsAsync(this, domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups);
        }

        /// <summary>
        /// This overload differs from the one above only by forwarding userState.
        /// </summary>
        public void RetrieveUserGroupsAsync(System.String domain, System.String searchStr, System.String belongsToGroup, System.String belongsToUser, System.Boolean exactMatch, System.Boolean findUsers, System.Boolean findGroups, object userState) {
            Service.RetrieveUserGroupsAsync(this, domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups, userState);
        }

        public System.String[] domainList {
            get {
                var rtn = Service.GetProperty("domainList", this);
                // A null property value passes through as null, while a value of another type
                // makes the cast throw InvalidCastException.
                return (System.String[])rtn;
            }
        }

    }

}
