/*
 * Wraps a ServiceInstance reference covering server time, vMotion and migration checks, and
 * retrieval of the service content. Every call except the End forms passes this object first to
 * the Service method of the same name. Arrays of wrappers go through
 * ManagedObject.ConvertToManagedObjectReferenceArray before forwarding. Retrieving the content
 * changes the connection's shared state: the blocking call, its End form and the content property
 * all set Service.PropertyCollector to a wrapper for the content's propertyCollector.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace VimWrap
{
	public class ServiceInstance : ManagedObject
	{

		public ServiceInstance(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}
		/// <summary>
		/// as gives null, not an exception, when the created object is not a ServiceInstance.
		/// </summary>
		public static new ServiceInstance Create(ManagedObjectReference moRef, VimServiceEx service)
		{
			return ManagedObject.Create(moRef, service) as ServiceInstance;
		}
		public static new ServiceInstance[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
		{
			return ManagedObject.Create(moRefs, service) as ServiceInstance[];
		}

		/// <summary>
		/// The DateTime from Service is returned as is, with no time-zone conversion here.
		/// </summary>
		public System.DateTime CurrentTime()
		{
			return Service.CurrentTime(this);
		}
		public System.IAsyncResult BeginCurrentTime(System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginCurrentTime(this, callback, asyncState);
		}
		public System.DateTime EndCurrentTime(System.IAsyncResult asyncResult)
		{
			return Service.EndCurrentTime(asyncResult);
		}
		public void CurrentTimeAsync()
		{
			Service.CurrentTimeAsync(this);
		}
		public void CurrentTimeAsync(object userState)
		{
			Service.CurrentTimeAsync(this, userState);
		}
		/// <summary>
		/// HostSystem[] is passed as ManagedObject[] through array covariance. No copy is made; the
		/// caller's array goes to the converter as is.
		/// </summary>
		public HostVMotionCompatibility[] QueryVMotionCompatibility(VirtualMachine vm, HostSystem[] host, System.String[] compatibility)
		{
			return Service.QueryVMotionCompatibility(this, vm, ManagedObject.ConvertToManagedObjectReferenceArray(host), compatibility);
		}
		public System.IAsyncResult BeginQueryVMotionCompatibility(VirtualMachine vm, HostSystem[] host, System.String[] compatibility, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginQueryVMotionCompatibility(this, vm, ManagedObject.ConvertToManagedObjectReferenceArray(host), compatibility, callback, asyncState);
		}
		/// <summary>
		/// Returns the compatibility array straight from Service with no wrapping.
		/// </summary>
		public HostVMotionCompatibility[] EndQueryVMotionCompatibility(System.IAsyncResult asyncResult)
		{
			return Service.EndQueryVMotionCompatibility(asyncResult);
		}
		public void QueryVMotionCompatibilityAsync(VirtualMachine vm, HostSystem[] host, System.String[] compatibility)
		{
			Service.QueryVMotionCompatibilityAsync(this, vm, ManagedObject.ConvertToManagedObjectReferenceArray(host), compatibility);
		}
		public void QueryVMotionCompatibilityAsync(VirtualMachine vm, HostSystem[] host, System.String[] compatibility, object userState)
		{
			Service.QueryVMotionCompatibilityAsync(this, vm, ManagedObject.ConvertToManagedObjectReferenceArray(host), compatibility, userState);
		}
		/// <summary>
		/// Two steps in order: fetch the content, then replace Service.PropertyCollector with a
		/// wrapper for content.propertyCollector. A null content throws NullReferenceException at
		/// the second step, and PropertyCollector is then left as it was.
		/// </summary>
		public ServiceContent RetrieveServiceContent()
		{
			ServiceContent content = Service.RetrieveServiceContent(this);
			Service.PropertyCollector = PropertyCollector.Create(content.propertyCollector, Service);
			return content;
		}
		public System.IAsyncResult BeginRetrieveServiceContent(System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginRetrieveServiceContent(this, callback, asyncState);
		}
		/// <summary>
		/// Repeats the PropertyCollector update from RetrieveServiceContent, so both paths leave
		/// Service in the same state.
		/// </summary>
		public ServiceContent EndRetrieveServiceContent(System.IAsyncResult asyncResult)
		{
			ServiceContent content = Service.EndRetrieveServiceContent(asyncResult);
			Service.PropertyCollector = PropertyCollector.Create(content.propertyCollector, Service);
			return content;
		}
		/// <summary>
		/// Unlike the blocking and End forms, this does not touch Service.PropertyCollector.
		/// </summary>
		public void RetrieveServiceContentAsync()
		{
			Service.RetrieveServiceContentAsync(this);
		}
		public void RetrieveServiceContentAsync(object userState)
		{
			Service.RetrieveServiceContentAsync(this, userState);
		}
		/// <summary>
		/// Only the vm array is converted to references; pool and host are passed as wrapper
		/// objects. stateSpecified is forwarded beside state unchanged.
		/// </summary>
		public Event[] ValidateMigration(VirtualMachine[] vm, VirtualMachinePowerState state, System.Boolean stateSpecified, System.String[] testType, ResourcePool pool, HostSystem host)
		{
			return Service.ValidateMigration(this, ManagedObject.ConvertToManagedObjectReferenceArray(vm), state, stateSpecified, testType, pool, host);
		}
		public System.IAsyncResult BeginValidateMigration(VirtualMachine[] vm, VirtualMachinePowerState state, System.Boolean stateSpecified, System.String[] testType, ResourcePool pool, HostSystem host, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginValidateMigration(this, ManagedObject.ConvertToManagedObjectReferenceArray(vm), state, stateSpecified, testType, pool, host, callback, asyncState);
		}
		/// <summary>
		/// Returns the Event array from Service without wrapping.
		/// </summary>
		public Event[] EndValidateMigration(System.IAsyncResult asyncResult)
		{
			return Service.EndValidateMigration(asyncResult);
		}
		public void ValidateMigrationAsync(VirtualMachine[] vm, VirtualMachinePowerState state, System.Boolean stateSpecified, System.String[] testType, ResourcePool pool, HostSystem host)
		{
			Service.ValidateMigrationAsync(this, ManagedObject.ConvertToManagedObjectReferenceArray(vm), state, stateSpecified, testType, pool, host);
		}
		public void ValidateMigrationAsync(VirtualMachine[] vm, VirtualMachinePowerState state, System.Boolean stateSpecified, System.String[] testType, ResourcePool pool, HostSystem host, object userState)
		{
			Service.ValidateMigrationAsync(this, ManagedObject.ConvertToManagedObjectReferenceArray(vm), state, stateSpecified, testType, pool, host, userState);
		}
		public Capability capability
		{
			get
			{
				// A value that is not a Capability throws InvalidCastException; null passes
				// through.
				return (Capability)Service.GetProperty("capability", this);
			}
		}
		public ServiceContent content
		{
			get
			{
				// Each read fetches the content and resets Service.PropertyCollector, the same as
				// RetrieveServiceContent; a null value throws NullReferenceException on the next
				// line.
				ServiceContent _content = (ServiceContent)Service.GetProperty("content", this);
				Service.PropertyCollector = PropertyCollector.Create(_content.propertyCollector, Service);
				return _content;
			}
		}
		/// <summary>
		/// GetProperty's value is unboxed, so a null value throws NullReferenceException.
		/// </summary>
		public System.DateTime serverClock
		{
			get
			{
				return (System.DateTime)Service.GetProperty("serverClock", this);
			}
		}
	}
}
