/*
 * Wraps a TaskInProgress record, exposing its task reference as a Task object that the constructor
 * builds once with the given service. Reads of task come from a private cache; writes update both
 * the cache and the record.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class TaskInProgressEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator TaskInProgress(TaskInProgressEx instance)
        {
            // Null maps to null; otherwise the record itself is returned, not a copy.
            return (instance == null ? null : instance._wrapped);
        }

        public TaskInProgressEx(TaskInProgress wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Relies on the null check above, since it reads the record's task field.
            this.taskEx = Task.Create(wrapped.task, service);
        }

        private TaskInProgress _wrapped;

        public DynamicProperty[] dynamicProperty {
            get {
                return _wrapped.dynamicProperty;
            }
            set {
                _wrapped.dynamicProperty = value;
            }
        }

        public string dynamicType {
            get {
                return _wrapped.dynamicType;
            }
            set {
                _wrapped.dynamicType = value;
            }
        }

        private Task taskEx;

        public Task task {
            get {
                return taskEx;
            }
            set {
                taskEx = value;
                _wrapped.task = value;
            }
        }
    }
}
