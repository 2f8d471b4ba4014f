/*
 * Wraps one host firewall system object. Callers can switch rulesets on and off by id, refresh the
 * firewall and replace its default policy, all by forwarding to the shared service with this
 * object's MoRef. None of these operations returns a value, but each Begin call still needs its
 * End call to complete. Async overloads return nothing here, and the firewallInfo property is read
 * from the server on every access.
 */
namespace VimWrap {
    using System;
    

    /// <remarks/>
    public class HostFirewallSystem : ManagedObject {
        
        public HostFirewallSystem(ManagedObjectReference moRef, VimServiceEx service) : 
                base(moRef, service) {
        }

        public new static HostFirewallSystem Create(ManagedObjectReference moRef, VimServiceEx service) {
            // The as cast turns a non-firewall result into null instead of an exception.
            return ManagedObject.Create(moRef, service) as HostFirewallSystem;
        }

        public new static HostFirewallSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) {
            // Gives null when the base factory's array object is not of type HostFirewallSystem[]
            // or an array of a subtype, whatever its elements are.
            return ManagedObject.Create(moRefs, service) as HostFirewallSystem[];
        }

        /// <remarks/>
        public void DisableRuleset(string id) {
            // The ruleset id string is forwarded unchecked, so this wrapper does not verify that a
            // ruleset with that id exists.
            this.Service.DisableRuleset(MoRef, id);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDisableRuleset(string id, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginDisableRuleset(MoRef, id, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDisableRuleset(System.IAsyncResult asyncResult) {
            this.Service.EndDisableRuleset(asyncResult);
        }
        
        /// <remarks/>
        public void DisableRulesetAsync(string id) {
            this.Service.DisableRulesetAsync(MoRef, id);
        }
        
        /// <remarks/>
        public void DisableRulesetAsync(string id, object userState) {
            this.Service.DisableRulesetAsync(MoRef, id, userState);
        }
        
        /// <remarks/>
        public void EnableRuleset(string id) {
            // Mirrors DisableRuleset with the same single id argument. The two calls share no
            // state here, so calling either one twice simply sends two requests.
            this.Service.EnableRuleset(MoRef, id);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableRuleset(string id, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginEnableRuleset(MoRef, id, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEnableRuleset(System.IAsyncResult asyncResult) {
            this.Service.EndEnableRuleset(asyncResult);
        }
        
        /// <remarks/>
        public void EnableRulesetAsync(string id) {
            this.Service.EnableRulesetAsync(MoRef, id);
        }
        
        /// <remarks/>
        public void EnableRulesetAsync(string id, object userState) {
            this.Service.EnableRulesetAsync(MoRef, id, userState);
        }
        
        /// <remarks/>
        public void RefreshFirewall() {
            // Takes no argument beyond the reference. No cached value needs updating here, since
            // firewallInfo is always fetched fresh.
            this.Service.RefreshFirewall(MoRef);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshFirewall(System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginRefreshFirewall(MoRef, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshFirewall(System.IAsyncResult asyncResult) {
            this.Service.EndRefreshFirewall(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshFirewallAsync() {
            this.Service.RefreshFirewallAsync(MoRef);
        }
        
        /// <remarks/>
        public void RefreshFirewallAsync(object userState) {
            this.Service.RefreshFirewallAsync(MoRef, userState);
        }
        
        /// <remarks/>
        public void UpdateDefaultPolicy(HostFirewallDefaultPolicy defaultPolicy) {
            // The whole policy object is sent as given; this wrapper does not merge it with the
            // current policy.
            this.Service.UpdateDefaultPolicy(MoRef, defaultPolicy);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDefaultPolicy(HostFirewallDefaultPolicy defaultPolicy, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginUpdateDefaultPolicy(MoRef, defaultPolicy, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateDefaultPolicy(System.IAsyncResult asyncResult) {
            this.Service.EndUpdateDefaultPolicy(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDefaultPolicyAsync(HostFirewallDefaultPolicy defaultPolicy) {
            this.Service.UpdateDefaultPolicyAsync(MoRef, defaultPolicy);
        }
        
        /// <remarks/>
        public void UpdateDefaultPolicyAsync(HostFirewallDefaultPolicy defaultPolicy, object userState) {
            this.Service.UpdateDefaultPolicyAsync(MoRef, defaultPolicy, userState);
        }

        public HostFirewallInfo firewallInfo {
            get {
                object ret = Service.GetProperty("firewallInfo", MoRef);
                // Each read is a new server fetch followed by a direct cast, so a null value stays
                // null and any other type throws InvalidCastException.
                return ((HostFirewallInfo)ret);
            }
        }
    }
}
