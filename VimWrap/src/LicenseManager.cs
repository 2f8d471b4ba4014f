/*
 * Wraps one server-side object through _moRef and exposes its license operations, most of which
 * act on a given host. Every method that takes a host reads host.MoRef and sends it beside this
 * object's own _moRef, so only the host's reference is used. A null host throws
 * NullReferenceException before any Service call. Each operation has blocking, Begin/End and Async
 * forms, and End converts the result the same way as the blocking form. The three properties are
 * read from the server on every access.
 */
namespace VimWrap
{
    using System;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Reflection;

    public class LicenseManager : ManagedObject
    {
        public LicenseManager(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}

        public static LicenseManager Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // The as cast gives null when the created object is not a LicenseManager.
            return ManagedObject.Create(moRef, service) as LicenseManager;
        }

        public static LicenseManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // Same array as cast rule as HostSystem.Create: the result is null unless the returned
            // array is typed LicenseManager[].
            return ManagedObject.Create(moRefs, service) as LicenseManager[];
        }

        // checkLicenseFeature
        public /* primitive */ bool CheckLicenseFeature(HostSystem host, /* primitive */ string featureKey)
        {
            // The HostSystem wrapper is reduced to its MoRef before the call, and featureKey is
            // passed unchanged.
            object ret = Service.CheckLicenseFeature(_moRef, host.MoRef, featureKey);
            // The reply is unboxed to bool, so a null reply throws NullReferenceException and any
            // other boxed type throws InvalidCastException.
            return (/* primitive */ bool)ret;
        }

        public System.IAsyncResult BeginCheckLicenseFeature(HostSystem host, /* primitive */ string featureKey, System.AsyncCallback callback, object asyncState)
        {
            // host.MoRef is read when Begin runs, not when End is called, so a null host fails at
            // once.
            return Service.BeginCheckLicenseFeature(
                    _moRef, host.MoRef, featureKey, callback, asyncState
            );
        }

        public /* primitive */ bool EndCheckLicenseFeature(System.IAsyncResult asyncResult)
        {
            // Same bool unboxing rule as CheckLicenseFeature, applied once the asynchronous call
            // completes.
            object ret = Service.EndCheckLicenseFeature(asyncResult);
            return (/* primitive */ bool)ret;
        }

        public void CheckLicenseFeatureAsync(HostSystem host, /* primitive */ string featureKey)
        {
            // The Async form also dereferences host immediately, and nothing comes back here.
            Service.CheckLicenseFeatureAsync(_moRef, host.MoRef, featureKey);
        }

        public void CheckLicenseFeatureAsync(HostSystem host, /* primitive */ string featureKey, object userState)
        {
            Service.CheckLicenseFeatureAsync(
                    _moRef, host.MoRef, featureKey, userState
            );
        }

        // configureLicenseSource
        public void ConfigureLicenseSource(HostSystem host, LicenseSource licenseSource)
        {
            // licenseSource is forwarded without a null check; host is the only argument
            // dereferenced in this wrapper.
            Service.ConfigureLicenseSource(_moRef, host.MoRef, licenseSource);
        }

        public System.IAsyncResult BeginConfigureLicenseSource(HostSystem host, LicenseSource licenseSource, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginConfigureLicenseSource(
                    _moRef, host.MoRef, licenseSource, callback, asyncState
            );
        }

        public void EndConfigureLicenseSource(System.IAsyncResult asyncResult)
        {
            // Completes BeginConfigureLicenseSource; nothing is returned.
            Service.EndConfigureLicenseSource(asyncResult);
        }

        public void ConfigureLicenseSourceAsync(HostSystem host, LicenseSource licenseSource)
        {
            Service.ConfigureLicenseSourceAsync(_moRef, host.MoRef, licenseSource);
        }

        public void ConfigureLicenseSourceAsync(HostSystem host, LicenseSource licenseSource, object userState)
        {
            Service.ConfigureLicenseSourceAsync(
                    _moRef, host.MoRef, licenseSource, userState
            );
        }

        // disableFeature
        public /* primitive */ bool DisableFeature(HostSystem host, /* primitive */ string featureKey)
        {
            // DisableFeature returns the server's bool reply, unboxed as in CheckLicenseFeature.
            // The wrapper does not interpret true or false.
            object ret = Service.DisableFeature(_moRef, host.MoRef, featureKey);
            return (/* primitive */ bool)ret;
        }

        public System.IAsyncResult BeginDisableFeature(HostSystem host, /* primitive */ string featureKey, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginDisableFeature(
                    _moRef, host.MoRef, featureKey, callback, asyncState
            );
        }

        public /* primitive */ bool EndDisableFeature(System.IAsyncResult asyncResult)
        {
            object ret = Service.EndDisableFeature(asyncResult);
            return (/* primitive */ bool)ret;
        }

        public void DisableFeatureAsync(HostSystem host, /* primitive */ string featureKey)
        {
            Service.DisableFeatureAsync(_moRef, host.MoRef, featureKey);
        }

        public void DisableFeatureAsync(HostSystem host, /* primitive */ string featureKey, object userState)
        {
            Service.DisableFeatureAsync(
                    _moRef, host.MoRef, featureKey, userState
            );
        }

        // enableFeature
        public /* primitive */ bool EnableFeature(HostSystem host, /* primitive */ string featureKey)
        {
            // Same shape as DisableFeature: host is reduced to its MoRef, featureKey is passed
            // unchanged, and the reply is unboxed to bool.
            object ret = Service.EnableFeature(_moRef, host.MoRef, featureKey);
            return (/* primitive */ bool)ret;
        }

        public System.IAsyncResult BeginEnableFeature(HostSystem host, /* primitive */ string featureKey, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginEnableFeature(
                    _moRef, host.MoRef, featureKey, callback, asyncState
            );
        }

        public /* primitive */ bool EndEnableFeature(System.IAsyncResult asyncResult)
        {
            // Pair only with BeginEnableFeature. The result is unboxed just as in the blocking
            // form.
            object ret = Service.EndEnableFeature(asyncResult);
            return (/* primitive */ bool)ret;
        }

        public void EnableFeatureAsync(HostSystem host, /* primitive */ string featureKey)
        {
            Service.EnableFeatureAsync(_moRef, host.MoRef, featureKey);
        }

        public void EnableFeatureAsync(HostSystem host, /* primitive */ string featureKey, object userState)
        {
            Service.EnableFeatureAsync(
                    _moRef, host.MoRef, featureKey, userState
            );
        }

        // queryLicenseSourceAvailability
        public LicenseAvailabilityInfo[] QueryLicenseSourceAvailability(HostSystem host)
        {
            // host is reduced to its MoRef, as in every host-taking method here.
            object ret = Service.QueryLicenseSourceAvailability(_moRef, host.MoRef);
            // The reply is cast to LicenseAvailabilityInfo[]. A null reply passes through as null,
            // so callers should not assume an empty array.
            return (LicenseAvailabilityInfo[])ret;
        }

        public System.IAsyncResult BeginQueryLicenseSourceAvailability(HostSystem host, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginQueryLicenseSourceAvailability(
                    _moRef, host.MoRef, callback, asyncState
            );
        }

        public LicenseAvailabilityInfo[] EndQueryLicenseSourceAvailability(System.IAsyncResult asyncResult)
        {
            object ret = Service.EndQueryLicenseSourceAvailability(asyncResult);
            return (LicenseAvailabilityInfo[])ret;
        }

        public void QueryLicenseSourceAvailabilityAsync(HostSystem host)
        {
            Service.QueryLicenseSourceAvailabilityAsync(_moRef, host.MoRef);
        }

        public void QueryLicenseSourceAvailabilityAsync(HostSystem host, object userState)
        {
            Service.QueryLicenseSourceAvailabilityAsync(
                    _moRef, host.MoRef, userState
            );
        }

        // queryLicenseUsage
        public LicenseUsageInfo QueryLicenseUsage(HostSystem host)
        {
            object ret = Service.QueryLicenseUsage(_moRef, host.MoRef);
            // The LicenseUsageInfo reply is cast directly: null passes, and any other type throws
            // InvalidCastException.
            return (LicenseUsageInfo)ret;
        }

        public System.IAsyncResult BeginQueryLicenseUsage(HostSystem host, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginQueryLicenseUsage(
                    _moRef, host.MoRef, callback, asyncState
            );
        }

        public LicenseUsageInfo EndQueryLicenseUsage(System.IAsyncResult asyncResult)
        {
            object ret = Service.EndQueryLicenseUsage(asyncResult);
            return (LicenseUsageInfo)ret;
        }

        public void QueryLicenseUsageAsync(HostSystem host)
        {
            Service.QueryLicenseUsageAsync(_moRef, host.MoRef);
        }

        public void QueryLicenseUsageAsync(HostSystem host, object userState)
        {
            Service.QueryLicenseUsageAsync(
                    _moRef, host.MoRef, userState
            );
        }

        // setLicenseEdition
        public void SetLicenseEdition(HostSystem host, /* primitive */ string featureKey)
        {
            // The string parameter named featureKey is forwarded unchanged as the argument after
            // host.MoRef.
            Service.SetLicenseEdition(_moRef, host.MoRef, featureKey);
        }

        public System.IAsyncResult BeginSetLicenseEdition(HostSystem host, /* primitive */ string featureKey, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginSetLicenseEdition(
                    _moRef, host.MoRef, featureKey, callback, asyncState
            );
        }

        public void EndSetLicenseEdition(System.IAsyncResult asyncResult)
        {
            // Must be given the IAsyncResult from BeginSetLicenseEdition, even though no value
            // results.
            Service.EndSetLicenseEdition(asyncResult);
        }

        public void SetLicenseEditionAsync(HostSystem host, /* primitive */ string featureKey)
        {
            Service.SetLicenseEditionAsync(_moRef, host.MoRef, featureKey);
        }

        public void SetLicenseEditionAsync(HostSystem host, /* primitive */ string featureKey, object userState)
        {
            Service.SetLicenseEditionAsync(
                    _moRef, host.MoRef, featureKey, userState
            );
        }

        public LicenseFeatureInfo[] featureInfo {
            get {
                // featureInfo is fetched anew on each read and cast to an array; null passes
                // through.
                object ret = Service.GetProperty("featureInfo", _moRef);
                return (LicenseFeatureInfo[])ret;
            }
        }

        public LicenseSource source {
            get {
                // Returns the same LicenseSource type that ConfigureLicenseSource takes, but read
                // from this manager's own _moRef rather than for a host.
                object ret = Service.GetProperty("source", _moRef);
                return (LicenseSource)ret;
            }
        }

        public /* primitive */ bool sourceAvailable {
            get {
                object ret = Service.GetProperty("sourceAvailable", _moRef);
                // Unboxed to bool, so a null property value throws NullReferenceException rather
                // than reading as false.
                return (/* primitive */ bool)ret;
            }
        }
    }
}
