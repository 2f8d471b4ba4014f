/*
 * Wraps a diagnostics manager so callers can list the logs a host offers, read a slice of one log,
 * and start log-bundle generation for a set of hosts. Each operation converts this wrapper, and
 * any HostSystem arguments, to references and forwards them to the VimServiceEx in Service.
 * BrowseDiagnosticLog carries optional start and line-count values, each with its own flag.
 * GenerateLogBundles_Task turns its host array into references on the way in and the returned
 * references into Task wrappers on the way out. Each operation exists in blocking, Begin/End and
 * Async forms.
 */
using System.Web.Services.Protocols;
using System;

namespace VimWrap
{
    // The DiagnosticManager defines the interface for managing diagnostics.
    // It provides methods to retrieve log descriptions, to read logs and to
    // generate log bundles.
    public class DiagnosticManager : ManagedObject
    {        
        // constructor
        // required for inheritance
        public DiagnosticManager(ManagedObjectReference moRef, VimServiceEx service)
               : base(moRef, service)
        {
        }

        // static method to create ManagedEntity object
        // required for inheritance
        public static new DiagnosticManager Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // Yields null when the created object is not a DiagnosticManager.
            return ManagedObject.Create(moRef, service) as DiagnosticManager;
        }
        
        // static method to create DiagnosticManager object array
        public static new DiagnosticManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // Yields null unless the array's runtime type is DiagnosticManager[] or an array of a
            // derived type.
            return ManagedObject.Create(moRefs, service) as DiagnosticManager[];
        }


        // methods
        // Reads part of a log, selected by start line and number of lines.
        public DiagnosticManagerLogHeader BrowseDiagnosticLog(HostSystem host, System.String key, System.Int32 start, bool startSpecified, System.Int32 lines, bool linesSpecified)
        {
              object ret = Service.BrowseDiagnosticLog((ManagedObjectReference)this, (ManagedObjectReference)host, key, start, startSpecified, lines, linesSpecified);
              return (DiagnosticManagerLogHeader) ret;
        }

        public IAsyncResult BeginBrowseDiagnosticLog(HostSystem host, System.String key, System.Int32 start, bool startSpecified, System.Int32 lines, bool linesSpecified, System.AsyncCallback callback, object asyncState)
        {
              // The same four optional-value arguments are forwarded in the same order before
              // callback and asyncState.
              return Service.BeginBrowseDiagnosticLog((ManagedObjectReference)this, (ManagedObjectReference)host, key, start, startSpecified, lines, linesSpecified, callback, asyncState);
        }

        public DiagnosticManagerLogHeader EndBrowseDiagnosticLog(IAsyncResult asyncResult)
        {
              // The reply is cast to DiagnosticManagerLogHeader on the next line; a reply of
              // another type throws InvalidCastException.
              object retObj = Service.EndBrowseDiagnosticLog(asyncResult);
              return (DiagnosticManagerLogHeader) retObj;
        }
        
        // Reads part of a log, selected by start line and number of lines.
        public void BrowseDiagnosticLogAsync(HostSystem host, System.String key, System.Int32 start, bool startSpecified, System.Int32 lines, bool linesSpecified)
        {
              // Returns nothing, so the log text is not available from this method.
              Service.BrowseDiagnosticLogAsync((ManagedObjectReference)this, (ManagedObjectReference)host, key, start, startSpecified, lines, linesSpecified);
        }

        public void BrowseDiagnosticLogAsync(HostSystem host, System.String key, System.Int32 start, bool startSpecified, System.Int32 lines, bool linesSpecified, object userState)
        {
              Service.BrowseDiagnosticLogAsync((ManagedObjectReference)this, (ManagedObjectReference)host, key, start, startSpecified, lines, linesSpecified, userState);
        }

        // Generate diagnostic log bundles from the specified hosts.
        public Task[] GenerateLogBundles_Task(bool includeDefault, HostSystem[] host)
        {
              // The HostSystem array is turned into references by
              // ManagedObject.ConvertToManagedObjectReferenceArray before sending.
              object ret = Service.GenerateLogBundles_Task((ManagedObjectReference)this, includeDefault, ManagedObject.ConvertToManagedObjectReferenceArray(host));
              // The reply must be a ManagedObjectReference array, or this cast throws. The
              // references are then wrapped as Task objects sharing this Service.
              return Task.Create((ManagedObjectReference[])ret, Service);
        }

        public IAsyncResult BeginGenerateLogBundles_Task(bool includeDefault, HostSystem[] host, System.AsyncCallback callback, object asyncState)
        {
              // The host conversion runs before the Begin call, on the caller's thread.
              return Service.BeginGenerateLogBundles_Task((ManagedObjectReference)this, includeDefault, ManagedObject.ConvertToManagedObjectReferenceArray(host), callback, asyncState);
        }

        public Task[] EndGenerateLogBundles_Task(IAsyncResult asyncResult)
        {
              object retObj = Service.EndGenerateLogBundles_Task(asyncResult);
              // Applies the same cast-and-wrap as the blocking form, to the reply matched by the
              // IAsyncResult.
              return Task.Create((ManagedObjectReference[])retObj, Service);
        }
        
        // Generate diagnostic log bundles from the specified hosts.
        public void GenerateLogBundles_TaskAsync(bool includeDefault, HostSystem[] host)
        {
              // No Task wrappers are produced, because this method returns nothing.
              Service.GenerateLogBundles_TaskAsync((ManagedObjectReference)this, includeDefault, ManagedObject.ConvertToManagedObjectReferenceArray(host));
        }

        public void GenerateLogBundles_TaskAsync(bool includeDefault, HostSystem[] host, object userState)
        {
              Service.GenerateLogBundles_TaskAsync((ManagedObjectReference)this, includeDefault, ManagedObject.ConvertToManagedObjectReferenceArray(host), userState);
        }

        // Retrieves a mapping of logs to log descriptions, for the specified
        // host.
        public DiagnosticManagerLogDescriptor[] QueryDescriptions(HostSystem host)
        {
              // Only the single host reference is sent with this manager's reference. The reply is
              // cast to a descriptor array on the next line, and null passes through.
              object ret = Service.QueryDescriptions((ManagedObjectReference)this, (ManagedObjectReference)host);
              return (DiagnosticManagerLogDescriptor[]) ret;
        }

        public IAsyncResult BeginQueryDescriptions(HostSystem host, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginQueryDescriptions((ManagedObjectReference)this, (ManagedObjectReference)host, callback, asyncState);
        }

        /// <summary>
        /// Uses the same array cast as the blocking form.
        /// </summary>
        public DiagnosticManagerLogDescriptor[] EndQueryDescriptions(IAsyncResult asyncResult)
        {
              object retObj = Service.EndQueryDescriptions(asyncResult);
              return (DiagnosticManagerLogDescriptor[]) retObj;
        }
        
        // Retrieves a mapping of logs to log descriptions, for the specified
        // host.
        public void QueryDescriptionsAsync(HostSystem host)
        {
              // Returns nothing, so the descriptors are not available from this method.
              Service.QueryDescriptionsAsync((ManagedObjectReference)this, (ManagedObjectReference)host);
        }

        public void QueryDescriptionsAsync(HostSystem host, object userState)
        {
              Service.QueryDescriptionsAsync((ManagedObjectReference)this, (ManagedObjectReference)host, userState);
        }
    }
}
