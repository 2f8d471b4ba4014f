/*
 * Wraps a server-side performance manager reference so callers can manage sampling intervals, list
 * and read performance counters, and query metric data through typed methods. Every operation is
 * passed to the shared Service together with this instance. Each comes in three forms: a blocking
 * call, a Begin/End pair, and Async overloads that return nothing. Replies arrive as object and
 * are cast to the expected type here, so a reply of the wrong type surfaces as an
 * InvalidCastException in the wrapper. The three properties read server state by name through
 * Service.GetProperty on every access and hold nothing locally.
 */
using System;
using VimWrap;

namespace VimWrap 
{
	public class PerformanceManager : ManagedObject 
	{
		// This is VMODL type "PerformanceManager"
		public PerformanceManager(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
		/// <summary>
		/// The as-cast turns anything from ManagedObject.Create that is not a PerformanceManager
		/// into null instead of throwing. The new keyword hides the base factory, so callers get
		/// this type back.
		/// </summary>
		public new static PerformanceManager Create(ManagedObjectReference moRef, VimServiceEx service) { return ManagedObject.Create(moRef, service) as PerformanceManager; }
		/// <summary>
		/// Here as checks the runtime type of the returned array itself, not its elements. The
		/// result is either that array typed as PerformanceManager[] or null.
		/// </summary>
		public new static PerformanceManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) { return ManagedObject.Create(moRefs, service) as PerformanceManager[]; }
		public void CreatePerfInterval(PerfInterval intervalId) 
		{
			Service.CreatePerfInterval(this, intervalId);
		}
		/// <summary>
		/// Begin hands back the service's IAsyncResult untouched, and the matching End call must
		/// receive it to finish the operation.
		/// </summary>
		public IAsyncResult BeginCreatePerfInterval(PerfInterval intervalId, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginCreatePerfInterval(this, intervalId, callback, asyncState);
		}
		/// <summary>
		/// Only the IAsyncResult reaches Service, not this instance, so the outcome belongs to
		/// whichever Begin call produced that handle.
		/// </summary>
		public void EndCreatePerfInterval(IAsyncResult asyncResult) 
		{
			Service.EndCreatePerfInterval(asyncResult);
		}
		/// <summary>
		/// The Async overloads return nothing and give no result here; completion is reported by
		/// Service, and userState is forwarded unchanged with the call.
		/// </summary>
		public void CreatePerfIntervalAsync(PerfInterval intervalId) 
		{
			Service.CreatePerfIntervalAsync(this, intervalId);
		}
		public void CreatePerfIntervalAsync(PerfInterval intervalId, object userState) 
		{
			Service.CreatePerfIntervalAsync(this, intervalId, userState);
		}
		/// <summary>
		/// Each value-type filter comes with a bool flag because DateTime and int cannot be null.
		/// The wrapper passes every pair through as given and never checks that a flag matches its
		/// value; for example, beginTimeSpecified set to false still forwards whatever beginTime
		/// holds.
		/// </summary>
		public PerfMetricId[] QueryAvailablePerfMetric(ManagedEntity entity, DateTime beginTime, bool beginTimeSpecified, DateTime endTime, bool endTimeSpecified, int intervalId, bool intervalIdSpecified) 
		{
			object retVal = Service.QueryAvailablePerfMetric(this, entity, beginTime, beginTimeSpecified, endTime, endTimeSpecified, intervalId, intervalIdSpecified);
			// An explicit cast, so a null reply becomes a null array while a reply of another type
			// throws InvalidCastException.
			return (PerfMetricId[])retVal;
		}
		public IAsyncResult BeginQueryAvailablePerfMetric(ManagedEntity entity, DateTime beginTime, bool beginTimeSpecified, DateTime endTime, bool endTimeSpecified, int intervalId, bool intervalIdSpecified, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginQueryAvailablePerfMetric(this, entity, beginTime, beginTimeSpecified, endTime, endTimeSpecified, intervalId, intervalIdSpecified, callback, asyncState);
		}
		public PerfMetricId[] EndQueryAvailablePerfMetric(IAsyncResult asyncResult) 
		{
			object retVal = Service.EndQueryAvailablePerfMetric(asyncResult);
			return (PerfMetricId[])retVal;
		}
		public void QueryAvailablePerfMetricAsync(ManagedEntity entity, DateTime beginTime, bool beginTimeSpecified, DateTime endTime, bool endTimeSpecified, int intervalId, bool intervalIdSpecified) 
		{
			Service.QueryAvailablePerfMetricAsync(this, entity, beginTime, beginTimeSpecified, endTime, endTimeSpecified, intervalId, intervalIdSpecified);
		}
		public void QueryAvailablePerfMetricAsync(ManagedEntity entity, DateTime beginTime, bool beginTimeSpecified, DateTime endTime, bool endTimeSpecified, int intervalId, bool intervalIdSpecified, object userState) 
		{
			Service.QueryAvailablePerfMetricAsync(this, entity, beginTime, beginTimeSpecified, endTime, endTimeSpecified, intervalId, intervalIdSpecified, userState);
		}
		/// <summary>
		/// Takes a batch of query specs in one call and returns the per-entity results typed as
		/// PerfEntityMetricBase[].
		/// </summary>
		public PerfEntityMetricBase[] QueryPerf(PerfQuerySpec[] querySpec) 
		{
			object retVal = Service.QueryPerf(this, querySpec);
			return (PerfEntityMetricBase[])retVal;
		}
		public IAsyncResult BeginQueryPerf(PerfQuerySpec[] querySpec, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginQueryPerf(this, querySpec, callback, asyncState);
		}
		public PerfEntityMetricBase[] EndQueryPerf(IAsyncResult asyncResult) 
		{
			object retVal = Service.EndQueryPerf(asyncResult);
			return (PerfEntityMetricBase[])retVal;
		}
		public void QueryPerfAsync(PerfQuerySpec[] querySpec) 
		{
			Service.QueryPerfAsync(this, querySpec);
		}
		public void QueryPerfAsync(PerfQuerySpec[] querySpec, object userState) 
		{
			Service.QueryPerfAsync(this, querySpec, userState);
		}
		/// <summary>
		/// Unlike QueryPerf, this takes a single spec and yields a single PerfCompositeMetric
		/// rather than an array.
		/// </summary>
		public PerfCompositeMetric QueryPerfComposite(PerfQuerySpec querySpec) 
		{
			object retVal = Service.QueryPerfComposite(this, querySpec);
			return (PerfCompositeMetric)retVal;
		}
		public IAsyncResult BeginQueryPerfComposite(PerfQuerySpec querySpec, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginQueryPerfComposite(this, querySpec, callback, asyncState);
		}
		public PerfCompositeMetric EndQueryPerfComposite(IAsyncResult asyncResult) 
		{
			object retVal = Service.EndQueryPerfComposite(asyncResult);
			return (PerfCompositeMetric)retVal;
		}
		public void QueryPerfCompositeAsync(PerfQuerySpec querySpec) 
		{
			Service.QueryPerfCompositeAsync(this, querySpec);
		}
		public void QueryPerfCompositeAsync(PerfQuerySpec querySpec, object userState) 
		{
			Service.QueryPerfCompositeAsync(this, querySpec, userState);
		}
		/// <summary>
		/// The counter ids are passed through unchanged. The returned PerfCounterInfo[] is the
		/// service's reply as cast, with no mapping from ids to positions done here.
		/// </summary>
		public PerfCounterInfo[] QueryPerfCounter(int[] counterId) 
		{
			object retVal = Service.QueryPerfCounter(this, counterId);
			return (PerfCounterInfo[])retVal;
		}
		public IAsyncResult BeginQueryPerfCounter(int[] counterId, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginQueryPerfCounter(this, counterId, callback, asyncState);
		}
		public PerfCounterInfo[] EndQueryPerfCounter(IAsyncResult asyncResult) 
		{
			object retVal = Service.EndQueryPerfCounter(asyncResult);
			return (PerfCounterInfo[])retVal;
		}
		public void QueryPerfCounterAsync(int[] counterId) 
		{
			Service.QueryPerfCounterAsync(this, counterId);
		}
		public void QueryPerfCounterAsync(int[] counterId, object userState) 
		{
			Service.QueryPerfCounterAsync(this, counterId, userState);
		}
		public PerfProviderSummary QueryPerfProviderSummary(ManagedEntity entity) 
		{
			object retVal = Service.QueryPerfProviderSummary(this, entity);
			return (PerfProviderSummary)retVal;
		}
		public IAsyncResult BeginQueryPerfProviderSummary(ManagedEntity entity, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginQueryPerfProviderSummary(this, entity, callback, asyncState);
		}
		public PerfProviderSummary EndQueryPerfProviderSummary(IAsyncResult asyncResult) 
		{
			object retVal = Service.EndQueryPerfProviderSummary(asyncResult);
			return (PerfProviderSummary)retVal;
		}
		public void QueryPerfProviderSummaryAsync(ManagedEntity entity) 
		{
			Service.QueryPerfProviderSummaryAsync(this, entity);
		}
		public void QueryPerfProviderSummaryAsync(ManagedEntity entity, object userState) 
		{
			Service.QueryPerfProviderSummaryAsync(this, entity, userState);
		}
		/// <summary>
		/// Removal is keyed by an int sample period, whereas CreatePerfInterval and
		/// UpdatePerfInterval take a whole PerfInterval.
		/// </summary>
		public void RemovePerfInterval(int samplePeriod) 
		{
			Service.RemovePerfInterval(this, samplePeriod);
		}
		public IAsyncResult BeginRemovePerfInterval(int samplePeriod, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginRemovePerfInterval(this, samplePeriod, callback, asyncState);
		}
		public void EndRemovePerfInterval(IAsyncResult asyncResult) 
		{
			Service.EndRemovePerfInterval(asyncResult);
		}
		public void RemovePerfIntervalAsync(int samplePeriod) 
		{
			Service.RemovePerfIntervalAsync(this, samplePeriod);
		}
		public void RemovePerfIntervalAsync(int samplePeriod, object userState) 
		{
			Service.RemovePerfIntervalAsync(this, samplePeriod, userState);
		}
		public void UpdatePerfInterval(PerfInterval interval) 
		{
			Service.UpdatePerfInterval(this, interval);
		}
		public IAsyncResult BeginUpdatePerfInterval(PerfInterval interval, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginUpdatePerfInterval(this, interval, callback, asyncState);
		}
		public void EndUpdatePerfInterval(IAsyncResult asyncResult) 
		{
			Service.EndUpdatePerfInterval(asyncResult);
		}
		public void UpdatePerfIntervalAsync(PerfInterval interval) 
		{
			Service.UpdatePerfIntervalAsync(this, interval);
		}
		public void UpdatePerfIntervalAsync(PerfInterval interval, object userState) 
		{
			Service.UpdatePerfIntervalAsync(this, interval, userState);
		}
		/// <summary>
		/// Each read calls Service.GetProperty again with the name string, so repeated reads can
		/// return different values and each costs a lookup. Keep the result in a local if it is
		/// used in a loop.
		/// </summary>
		public PerformanceDescription description 
		{
			get 
			{
				object val = Service.GetProperty("description", this);
				return (PerformanceDescription)val;
			}
		}
		public PerfInterval[] historicalInterval 
		{
			get 
			{
				object val = Service.GetProperty("historicalInterval", this);
				return (PerfInterval[])val;
			}
		}
		/// <summary>
		/// Gives the same PerfCounterInfo[] type as QueryPerfCounter, but read as a property rather
		/// than by id.
		/// </summary>
		public PerfCounterInfo[] perfCounter 
		{
			get 
			{
				object val = Service.GetProperty("perfCounter", this);
				return (PerfCounterInfo[])val;
			}
		}
	}
}
