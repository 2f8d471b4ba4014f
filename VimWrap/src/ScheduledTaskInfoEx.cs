/*
 * Presents a raw scheduled-task info record with three of its references turned into objects
 * through the service: the active task as a Task, the entity as a ManagedEntity and the scheduled
 * task as a ScheduledTask. The constructor builds all three once and caches them, and each of
 * their setters writes both its cache field and the matching raw field. Everything else, such as
 * the action, scheduler, run times, progress, state, result and error, reads and writes straight
 * through to the wrapped record, and the implicit conversion returns that record itself.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Action = VimWrap.Action;

namespace VimWrap
{
    public class ScheduledTaskInfoEx
    {
        private ScheduledTaskInfo _wrapped;
        public static implicit operator ScheduledTaskInfo(ScheduledTaskInfoEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public ScheduledTaskInfoEx(ScheduledTaskInfo wrapped, VimServiceEx service)
        {
            // Checked before the three Create calls, which all read the wrapped record.
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // The three calls are independent; each reads one raw reference field, and its result
            // is kept for that property's getter.
            activeTaskEx = Task.Create(wrapped.activeTask, service);
            entityEx = ManagedEntity.Create(wrapped.entity, service);
            scheduledTaskEx = ScheduledTask.Create(wrapped.scheduledTask, service);
        }
        public DynamicProperty[] dynamicProperty
        {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType
        {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public Action action
        {
            get { return _wrapped.action; }
            set { _wrapped.action = value; }
        }
        public string description
        {
            get { return _wrapped.description; }
            set { _wrapped.description = value; }
        }
        public bool enabled
        {
            get { return _wrapped.enabled; }
            set { _wrapped.enabled = value; }
        }
        public string name
        {
            get { return _wrapped.name; }
            set { _wrapped.name = value; }
        }
        public string notification
        {
            get { return _wrapped.notification; }
            set { _wrapped.notification = value; }
        }
        public TaskScheduler scheduler
        {
            get { return _wrapped.scheduler; }
            set { _wrapped.scheduler = value; }
        }
        private Task activeTaskEx;
        public Task activeTask
        {
            get
            {
                // Returns the cached Task; a change made directly on the raw record's activeTask
                // field is not seen here.
                return activeTaskEx;
            }
            set
            {
                activeTaskEx = value;
                _wrapped.activeTask = value;
            }
        }
        private ManagedEntity entityEx;
        public ManagedEntity entity
        {
            get
            {
                return entityEx;
            }
            set
            {
                entityEx = value;
                // Keeps the raw record, which the implicit conversion hands out, pointing at the
                // same entity as the cache.
                _wrapped.entity = value;
            }
        }
        public LocalizedMethodFault error
        {
            get { return _wrapped.error; }
            set { _wrapped.error = value; }
        }
        public System.DateTime lastModifiedTime
        {
            get { return _wrapped.lastModifiedTime; }
            set { _wrapped.lastModifiedTime = value; }
        }
        public string lastModifiedUser
        {
            get { return _wrapped.lastModifiedUser; }
            set { _wrapped.lastModifiedUser = value; }
        }
        public System.DateTime nextRunTime
        {
            get { return _wrapped.nextRunTime; }
            set { _wrapped.nextRunTime = value; }
        }
        public System.DateTime prevRunTime
        {
            get { return _wrapped.prevRunTime; }
            set { _wrapped.prevRunTime = value; }
        }
        public int progress
        {
            get { return _wrapped.progress; }
            set { _wrapped.progress = value; }
        }
        public object result
        {
            // Typed as object, so callers must cast it themselves to whatever the task produced.
            get { return _wrapped.result; }
            set { _wrapped.result = value; }
        }
        private ScheduledTask scheduledTaskEx;
        public ScheduledTask scheduledTask
        {
            get
            {
                return scheduledTaskEx;
            }
            set
            {
                scheduledTaskEx = value;
                // Without this write, the raw record would still carry the old scheduled task.
                _wrapped.scheduledTask = value;
            }
        }
        public TaskInfoState state
        {
            get { return _wrapped.state; }
            set { _wrapped.state = value; }
        }
    }
}
