/*
 * Wraps an InvalidFolder record, exposing its target reference as a ManagedEntity object that the
 * constructor builds with the given service, while the dynamic fields pass straight through.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class InvalidFolderEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator InvalidFolder(InvalidFolderEx instance)
        {
            // Null converts to null; otherwise the record itself is returned.
            return (instance == null ? null : instance._wrapped);
        }

        public InvalidFolderEx(InvalidFolder wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.targetEx = ManagedEntity.Create(wrapped.target, service);
        }

        private InvalidFolder _wrapped;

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

        private ManagedEntity targetEx;

        public ManagedEntity target {
            get {
                // Returns the cached entity, not a fresh lookup from the record's target
                // reference.
                return targetEx;
            }
            set {
                targetEx = value;
                // Keeps the record's target matching the cached entity.
                _wrapped.target = value;
            }
        }
    }
}
