// Stand-in for the ESX host's vim25 SOAP service, for running the project's code here: the in-memory inventory
// (loaded from inventory.xml, never written back) and the calls it answers. Callers hold lock(store).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using VimWrap;

namespace EsxStandIn
{
    [XmlRoot("inventory", Namespace = "urn:vim25")]
    public class Inventory { public string userName; public string password; [XmlElement("object")] public ObjectContent[] objects; [XmlElement("iscsiPortal")] public IscsiPortal[] portals; }
    public class IscsiPortal { public string address; public HostScsiTopologyTarget target; [XmlElement] public ScsiLun[] lun; }

    class Filter { public string Session; public PropertyFilterSpec Spec; public Dictionary<string, Dictionary<string, string>> Seen = new Dictionary<string, Dictionary<string, string>>(); }

    class Store
    {
        public static readonly HashSet<string> Served = new HashSet<string> { "RetrieveServiceContent", "Login", "Logout", "RetrieveProperties", "CreateFilter", "WaitForUpdates", "DestroyPropertyFilter", "RescanAllHba", "RescanHba", "ReconfigVM_Task", "AddInternetScsiStaticTargets", "RemoveInternetScsiStaticTargets", "UpdateInternetScsiAuthenticationProperties" };
        public readonly HashSet<string> Sessions = new HashSet<string>();
        static readonly XmlSerializer valueSerializer = new XmlSerializer(typeof(DynamicProperty), "urn:vim25");
        readonly Inventory inv;
        readonly Dictionary<string, ObjectContent> objects = new Dictionary<string, ObjectContent>();
        readonly Dictionary<string, Filter> filters = new Dictionary<string, Filter>();
        int lastTask, lastFilter, version;

        public Store(string file)
        {
            string xml = File.ReadAllText(file).Replace("${MachineName}", Environment.MachineName);
            inv = (Inventory)new XmlSerializer(typeof(Inventory), "urn:vim25").Deserialize(new StringReader(xml));
            inv.portals = inv.portals ?? new IscsiPortal[0];
            foreach (var o in inv.objects) Add(o);
        }

        public object Call(string op, object[] a, string session)
        {
            var self = Find((ManagedObjectReference)a[0]);
            switch (op)
            {
                case "RetrieveServiceContent": return Path(self, "content");
                case "Login":
                    if ((string)a[1] != inv.userName || (string)a[2] != inv.password)
                        throw new EsxFault("InvalidLogin", "Cannot complete login due to an incorrect user name or password.");
                    // Returns an empty UserSession and never reads the locale argument, while the
                    // vim25 Login fills the session's key, user name and login time.
                    return new UserSession();
                case "Logout":
                    Sessions.Remove(session);
                    foreach (var id in filters.Where(f => f.Value.Session == session).Select(f => f.Key).ToList()) DestroyFilter(id);
                    return null;
                case "RetrieveProperties":
                    var found = ((PropertyFilterSpec[])a[1] ?? new PropertyFilterSpec[0]).SelectMany(spec => Select(spec)
                        .Select(o => new { o, props = Props(o, spec.propSet) }).Where(x => x.props != null)
                        .Select(x => new ObjectContent { obj = x.o.obj, propSet = x.props.Select(p => new DynamicProperty { name = p.Key, val = p.Value }).ToArray() })).ToArray();
                    return found.Length == 0 ? null : found;
                case "CreateFilter":
                    // The partialUpdates argument in a[2] is not read; updates are always built by
                    // Changes, whatever the caller asked for.
                    var spec1 = (PropertyFilterSpec)a[1];
                    Select(spec1);
                    var filter = Mor("PropertyFilter", "filter-" + ++lastFilter);
                    filters[filter.Value] = new Filter { Session = session, Spec = spec1 };
                    Add(new ObjectContent { obj = filter, propSet = new[] { new DynamicProperty { name = "spec", val = spec1 } } });
                    return filter;
                case "DestroyPropertyFilter": DestroyFilter(self.obj.Value); return null;
                case "WaitForUpdates": return WaitForUpdates(session, (string)a[1]);
                case "RescanAllHba": Rescan(Storage(self)); break;
                case "RescanHba": Hba<HostHostBusAdapter>(self, (string)a[1]); Rescan(Storage(self)); break;
                case "AddInternetScsiStaticTargets":
                    var hba = Hba<HostInternetScsiHba>(self, (string)a[1]);
                    var add = ((HostInternetScsiHbaStaticTarget[])a[2] ?? new HostInternetScsiHbaStaticTarget[0]);
                    hba.configuredStaticTarget = (hba.configuredStaticTarget ?? new HostInternetScsiHbaStaticTarget[0])
                        .Where(t => !add.Any(n => n.address == t.address)).Concat(add).ToArray();
                    break;
                case "RemoveInternetScsiStaticTargets":
                    var hba2 = Hba<HostInternetScsiHba>(self, (string)a[1]);
                    var remove = ((HostInternetScsiHbaStaticTarget[])a[2] ?? new HostInternetScsiHbaStaticTarget[0]);
                    var left = (hba2.configuredStaticTarget ?? new HostInternetScsiHbaStaticTarget[0]).Where(t => !remove.Any(r => r.address == t.address)).ToArray();
                    hba2.configuredStaticTarget = left.Length == 0 ? null : left;
                    break;
                case "UpdateInternetScsiAuthenticationProperties":
                    Hba<HostInternetScsiHba>(self, (string)a[1]).authenticationProperties = (HostInternetScsiHbaAuthenticationProperties)a[2];
                    break;
                case "ReconfigVM_Task": return Reconfig(self, (VirtualMachineConfigSpec)a[1]);
            }
            Monitor.PulseAll(this);
            return null;
        }

        // Property collector: the objects a filter spec selects, and the properties a PropertySpec asks of each.
        // Only an ObjectSpec's skip leaves its object out; objects reached by a traversal are always selected
        // (a TraversalSpec's skip does not hide them, as on the hosts the client was written against), and
        // the PropertySpec types decide what is reported.
        List<ObjectContent> Select(PropertyFilterSpec spec)
        {
            var named = new Dictionary<string, TraversalSpec>();
            var found = new List<ObjectContent>();
            var visited = new HashSet<Tuple<TraversalSpec, string>>();
            var objectSet = spec.objectSet ?? new ObjectSpec[0];
            foreach (var os in objectSet) Name(os.selectSet, named);
            Action<ObjectContent, bool> include = (o, skip) => { if (!skip && !found.Contains(o)) found.Add(o); };
            Action<ObjectContent, SelectionSpec[]> walk = null;
            walk = (o, selectSet) =>
            {
                foreach (var s in selectSet ?? new SelectionSpec[0])
                {
                    var ts = s as TraversalSpec;
                    if (ts == null && s != null && s.name != null) named.TryGetValue(s.name, out ts);
                    if (ts == null || !IsA(o.obj.type, ts.type) || !visited.Add(Tuple.Create(ts, Key(o.obj)))) continue;
                    var v = Path(o, ts.path);
                    foreach (var r in v as ManagedObjectReference[] ?? (v == null ? new ManagedObjectReference[0] : new[] { (ManagedObjectReference)v }))
                    {
                        ObjectContent child;
                        if (!objects.TryGetValue(Key(r), out child)) continue;
                        include(child, false);
                        walk(child, ts.selectSet);
                    }
                }
            };
            foreach (var os in objectSet)
            {
                var o = Find(os.obj);
                include(o, os.skip);
                walk(o, os.selectSet);
            }
            return found;
        }

        static void Name(SelectionSpec[] selectSet, Dictionary<string, TraversalSpec> named)
        {
            foreach (var ts in (selectSet ?? new SelectionSpec[0]).OfType<TraversalSpec>())
            {
                if (ts.name != null && !named.ContainsKey(ts.name)) named[ts.name] = ts;
                Name(ts.selectSet, named);
            }
        }

        static List<KeyValuePair<string, object>> Props(ObjectContent o, PropertySpec[] propSet)
        {
            List<KeyValuePair<string, object>> props = null;
            foreach (var ps in (propSet ?? new PropertySpec[0]).Where(ps => ps != null && IsA(o.obj.type, ps.type)))
            {
                props = props ?? new List<KeyValuePair<string, object>>();
                var paths = ps.all ? (o.propSet ?? new DynamicProperty[0]).Select(p => p.name) : ps.pathSet ?? new string[0];
                foreach (var path in paths)
                {
                    var v = Path(o, path);
                    if (v != null && !props.Any(p => p.Key == path)) props.Add(new KeyValuePair<string, object>(path, v));
                }
            }
            return props;
        }

        static object Path(ObjectContent o, string path)
        {
            var parts = (path ?? "").Split('.');
            var p = (o.propSet ?? new DynamicProperty[0]).FirstOrDefault(d => d.name == parts[0]);
            object v = p == null ? null : p.val;
            for (int i = 1; i < parts.Length && v != null; i++)
            {
                var field = v.GetType().GetField(parts[i]);
                v = field == null ? null : field.GetValue(v);
            }
            return v;
        }

        static bool IsA(string type, string wanted)
        {
            if (type == wanted) return true;
            var wrapper = ManagedObject.Create(Mor(type, ""), null);
            for (var t = wrapper == null ? null : wrapper.GetType(); t != null; t = t.BaseType)
                if (t.Name == wanted) return true;
            return false;
        }

        /// <summary>
        /// When nothing has changed, this returns after about one second with a new version and a
        /// null filterSet. The vim25 WaitForUpdates instead blocks until there is a change to
        /// report.
        /// </summary>
        UpdateSet WaitForUpdates(string session, string since)
        {
            bool full = string.IsNullOrEmpty(since);
            var until = DateTime.UtcNow.AddSeconds(1);
            while (true)
            {
                var updates = new List<PropertyFilterUpdate>();
                foreach (var f in filters.Where(f => f.Value.Session == session))
                {
                    var changes = Changes(f.Value, full);
                    if (changes.Count > 0) updates.Add(new PropertyFilterUpdate { filter = Mor("PropertyFilter", f.Key), objectSet = changes.ToArray() });
                }
                var wait = until - DateTime.UtcNow;
                if (updates.Count > 0 || full || wait <= TimeSpan.Zero)
                    return new UpdateSet { version = (++version).ToString(), filterSet = updates.Count == 0 ? null : updates.ToArray() };
                Monitor.Wait(this, wait);
            }
        }

        // What a filter's objects show now against what was last reported (everything, when full).
        List<ObjectUpdate> Changes(Filter f, bool full)
        {
            var seen = full ? new Dictionary<string, Dictionary<string, string>>() : f.Seen;
            var now = new Dictionary<string, Dictionary<string, string>>();
            var updates = new List<ObjectUpdate>();
            foreach (var o in Select(f.Spec))
            {
                var props = Props(o, f.Spec.propSet);
                if (props == null) continue;
                var values = now[Key(o.obj)] = props.ToDictionary(p => p.Key, p => Xml(p.Value));
                Dictionary<string, string> before;
                bool enter = !seen.TryGetValue(Key(o.obj), out before);
                var changes = props.Where(p => enter || !before.ContainsKey(p.Key) || before[p.Key] != values[p.Key])
                    .Select(p => new PropertyChange { name = p.Key, op = PropertyChangeOp.assign, val = p.Value })
                    .Concat(enter ? new PropertyChange[0] : before.Keys.Where(k => !values.ContainsKey(k)).Select(k => new PropertyChange { name = k, op = PropertyChangeOp.remove }))
                    .ToArray();
                if (enter || changes.Length > 0)
                    updates.Add(new ObjectUpdate { kind = enter ? ObjectUpdateKind.enter : ObjectUpdateKind.modify, obj = o.obj, changeSet = changes.Length == 0 ? null : changes });
            }
            foreach (var gone in seen.Keys.Where(k => !now.ContainsKey(k)))
                updates.Add(new ObjectUpdate { kind = ObjectUpdateKind.leave, obj = Mor(gone.Substring(0, gone.IndexOf(':')), gone.Substring(gone.IndexOf(':') + 1)) });
            f.Seen = now;
            return updates;
        }

        static string Xml(object value)
        {
            var w = new StringWriter();
            valueSerializer.Serialize(w, new DynamicProperty { val = value });
            return w.ToString();
        }

        void DestroyFilter(string id)
        {
            filters.Remove(id);
            objects.Remove(Key(Mor("PropertyFilter", id)));
        }

        // Storage: a rescan makes the topology and LUN list match the iSCSI HBAs' static targets.
        static HostStorageDeviceInfo Storage(ObjectContent o)
        {
            var info = Path(o, "storageDeviceInfo") as HostStorageDeviceInfo;
            if (info == null) throw new EsxFault("InvalidArgument", o.obj.type + " " + o.obj.Value + " is not a host storage system.");
            return info;
        }

        static T Hba<T>(ObjectContent storageSystem, string device) where T : HostHostBusAdapter
        {
            var hba = (Storage(storageSystem).hostBusAdapter ?? new HostHostBusAdapter[0]).OfType<T>().FirstOrDefault(h => h.device == device);
            if (hba == null) throw new EsxFault("NotFound", "The host has no " + (typeof(T) == typeof(HostInternetScsiHba) ? "iSCSI " : "") + "host bus adapter '" + device + "'.");
            return hba;
        }

        void Rescan(HostStorageDeviceInfo info)
        {
            var portalLuns = new HashSet<string>(inv.portals.SelectMany(p => p.lun ?? new ScsiLun[0]).Select(l => l.uuid));
            var luns = (info.scsiLun ?? new ScsiLun[0]).Where(l => !portalLuns.Contains(l.uuid)).ToList();
            foreach (var hba in (info.hostBusAdapter ?? new HostHostBusAdapter[0]).OfType<HostInternetScsiHba>())
            {
                var addresses = (hba.configuredStaticTarget ?? new HostInternetScsiHbaStaticTarget[0]).Select(t => (t.address ?? "").Split(':')[0]).ToList();
                var reached = inv.portals.Where(p => addresses.Contains(p.address)).ToArray();
                var itf = (info.scsiTopology.adapter ?? new HostScsiTopologyInterface[0]).FirstOrDefault(i => i.adapter == hba.key);
                if (itf != null) itf.target = reached.Length == 0 ? null : reached.Select(p => p.target).ToArray();
                luns.AddRange(reached.SelectMany(p => p.lun ?? new ScsiLun[0]).Where(l => !luns.Contains(l)));
            }
            info.scsiLun = luns.ToArray();
        }

        // ReconfigVM_Task: applies every device change or none, and records the outcome in a finished task.
        ManagedObjectReference Reconfig(ObjectContent vm, VirtualMachineConfigSpec spec)
        {
            var hardware = Path(vm, "config.hardware") as VirtualHardware;
            if (hardware == null) throw new EsxFault("InvalidArgument", vm.obj.type + " " + vm.obj.Value + " is not a virtual machine.");
            var devices = (hardware.device ?? new VirtualDevice[0]).ToList();
            string error = null;
            foreach (var change in spec == null || spec.deviceChange == null ? new VirtualDeviceConfigSpec[0] : spec.deviceChange)
                if ((error = Apply(vm, devices, change)) != null) break;
            if (error == null) hardware.device = devices.ToArray();
            var task = Mor("Task", "task-" + ++lastTask);
            // The task is already finished, in success or error, when its reference is returned.
            // On a host, a client may first see it queued or running. The error carries only a
            // message and no fault object.
            var info = new TaskInfo { key = task.Value, task = task, entity = vm.obj, state = error == null ? TaskInfoState.success : TaskInfoState.error };
            if (error != null) info.error = new LocalizedMethodFault { localizedMessage = error };
            Add(new ObjectContent { obj = task, propSet = new[] { new DynamicProperty { name = "info", val = info } } });
            Monitor.PulseAll(this);
            return task;
        }

        string Apply(ObjectContent vm, List<VirtualDevice> devices, VirtualDeviceConfigSpec change)
        {
            var d = change == null ? null : change.device;
            if (d == null) return "A device change names no device.";
            if (change.operation == VirtualDeviceConfigSpecOperation.remove)
            {
                var old = devices.FirstOrDefault(x => x.key == d.key);
                if (old == null) return "The virtual machine has no device with key " + d.key + ".";
                devices.Remove(old);
                return null;
            }
            // Only add and remove are applied, while the vim25 API also serves edit. The change's
            // fileOperation is never read, so create, destroy or replace of a backing file has no
            // effect here.
            if (change.operation != VirtualDeviceConfigSpecOperation.add) return "The device operation '" + change.operation + "' is not served by this stand-in.";
            if (!devices.Any(x => x is VirtualSCSIController && x.key == d.controllerKey))
                return "The virtual machine has no SCSI controller with key " + d.controllerKey + ".";
            var taken = devices.FirstOrDefault(x => x.controllerKey == d.controllerKey && x.unitNumber == d.unitNumber);
            if (taken != null) return "Unit " + d.unitNumber + " of controller " + d.controllerKey + " is already used by device " + taken.key + ".";
            var rdm = d.backing as VirtualDiskRawDiskMappingVer1BackingInfo;
            if (rdm != null)
            {
                const string prefix = "/vmfs/devices/disks/";
                string name = rdm.deviceName ?? "";
                if (name.StartsWith(prefix)) name = name.Substring(prefix.Length);
                var parts = name.Split(':');
                string canonical = parts.Length > 3 ? string.Join(":", parts.Take(3)) : name;
                var lun = HostLuns(vm).FirstOrDefault(l => l.canonicalName == canonical);
                if (lun == null) return "No LUN '" + canonical + "' is visible to the host of this virtual machine.";
                rdm.lunUuid = lun.uuid;
            }
            if (d.key <= 0 || devices.Any(x => x.key == d.key)) d.key = devices.Max(x => x.key) + 1;
            d.controllerKeySpecified = d.unitNumberSpecified = true;
            devices.Add(d);
            return null;
        }

        IEnumerable<ScsiLun> HostLuns(ObjectContent vm)
        {
            ObjectContent host, storage;
            var hostRef = Path(vm, "runtime.host") as ManagedObjectReference;
            if (hostRef == null || !objects.TryGetValue(Key(hostRef), out host)) return new ScsiLun[0];
            var storageRef = Path(host, "configManager.storageSystem") as ManagedObjectReference;
            if (storageRef == null || !objects.TryGetValue(Key(storageRef), out storage)) return new ScsiLun[0];
            return (Path(storage, "storageDeviceInfo.scsiLun") as ScsiLun[]) ?? new ScsiLun[0];
        }

        ObjectContent Find(ManagedObjectReference mor)
        {
            ObjectContent o;
            if (mor == null || !objects.TryGetValue(Key(mor), out o))
                throw new EsxFault("ManagedObjectNotFound", "The object " + (mor == null ? "(none)" : mor.type + " " + mor.Value) + " has already been deleted or has not been completely created.");
            return o;
        }

        void Add(ObjectContent o) { objects[Key(o.obj)] = o; }
        static string Key(ManagedObjectReference mor) { return mor.type + ":" + mor.Value; }
        static ManagedObjectReference Mor(string type, string value) { return new ManagedObjectReference { type = type, Value = value }; }
    }
}
