/*
 * Wraps a server-side task manager reference so callers can open task history collectors and read
 * its properties. Each call passes this object to the shared service. Collector references that
 * come back are wrapped as TaskHistoryCollector objects on the same service, and each property
 * read queries the server again.
 */
using System;

namespace VimWrap {

    public class TaskManager : ManagedObject {
        public TaskManager(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}

        /// <summary>
        /// Hides the base factory. Because of the "as" cast, this returns null instead of throwing
        /// when the base factory builds some other type.
        /// </summary>
        public static new TaskManager Create(ManagedObjectReference moRef, VimServiceEx service) {
            return ManagedObject.Create(moRef, service) as TaskManager;
        }

        /// <summary>
        /// The same rule holds for arrays: the result is null unless the array the base factory
        /// returns is actually typed TaskManager[].
        /// </summary>
        public static new TaskManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) {
            return ManagedObject.Create(moRefs, service) as TaskManager[];
        }

        public TaskHistoryCollector CreateCollectorForTasks(TaskFilterSpec filter) {
            var rtn = Service.CreateCollectorForTasks(this, filter);
            return TaskHistoryCollector.Create(rtn, Service);
        }

        public System.IAsyncResult BeginCreateCollectorForTasks(TaskFilterSpec filter, AsyncCallback callback, object asyncState) {
            return Service.BeginCreateCollectorForTasks(this, filter, callback,asyncState);
        }

        /// <summary>
        /// Takes the IAsyncResult from BeginCreateCollectorForTasks and wraps the returned
        /// reference just as the blocking version does, so both paths hand back a
        /// TaskHistoryCollector.
        /// </summary>
        public TaskHistoryCollector EndCreateCollectorForTasks(System.IAsyncResult asyncResult) {
            var rtn = Service.EndCreateCollectorForTasks(asyncResult);
            return TaskHistoryCollector.Create(rtn, Service);
        }

        /// <summary>
        /// This form returns no wrapped collector.
        /// </summary>
        public void CreateCollectorForTasksAsync(TaskFilterSpec filter) {
            Service.CreateCollectorForTasksAsync(this, filter);
        }

        public void CreateCollectorForTasksAsync(TaskFilterSpec filter, object userState) {
            Service.CreateCollectorForTasksAsync(this, filter, userState);
        }

        public TaskDescription description {
            get {
                var rtn = Service.GetProperty("description", this);
                return (TaskDescription)rtn;
            }
        }

        public Int32 maxCollector {
            get {
                var rtn = Service.GetProperty("maxCollector", this);
                return (Int32)rtn; // Value type, no needed to check for null
            }
        }

        public Task[] recentTask {
            get {
                var rtn = Service.GetProperty("recentTask", this);
                return Task.Create((ManagedObjectReference[])rtn, Service);
            }
        }

    }

}
