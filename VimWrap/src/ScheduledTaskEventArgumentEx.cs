/*
 * Presents a raw scheduled-task event argument with its task reference turned into a ScheduledTask
 * object through the service, while name and dynamic fields pass straight through to the wrapped
 * instance. The ScheduledTask is built once in the constructor and cached, and the scheduledTask
 * setter writes both the cache and the raw argument so they agree.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class ScheduledTaskEventArgumentEx
    {
        private ScheduledTaskEventArgument _wrapped;
        public static implicit operator ScheduledTaskEventArgument(ScheduledTaskEventArgumentEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public ScheduledTaskEventArgumentEx(ScheduledTaskEventArgument wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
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
        public string name
        {
            get { return _wrapped.name; }
            set { _wrapped.name = value; }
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
                // Keeps the raw argument returned by the implicit conversion in step with the
                // cache.
                _wrapped.scheduledTask = value;
            }
        }
    }
}
