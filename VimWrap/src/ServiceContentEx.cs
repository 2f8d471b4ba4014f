/*
 * Pairs a raw ServiceContent with seventeen typed wrappers, one for each of seventeen of its
 * fields, all built once in the constructor from those raw fields and a VimServiceEx. Reads of
 * those seventeen properties return the cached wrappers. Their setters store the new wrapper and
 * write its converted reference back into the raw object, so the cache and the raw object stay in
 * step only when changes go through these properties. The remaining properties read and write the
 * raw object directly. The implicit conversion hands back that same raw object, so an instance can
 * be passed wherever a ServiceContent is expected.
 */
using System;

namespace VimWrap
{
	public class ServiceContentEx
	{
		#region Private variables

		/// <summary>
		/// The raw object that the pass-through properties and the implicit conversion work on. The
		/// constructor rejects null and nothing reassigns it, so it stays set for the life of the
		/// instance.
		/// </summary>
		private ServiceContent _wrapped;
		/// <summary>
		/// Kept only for the Service property. The constructor passes it to each Create call, and
		/// the cached wrappers are not rebuilt if it changes later.
		/// </summary>
		private VimServiceEx _service;
		/// <summary>
		/// Cached wrappers, one per wrapped raw field. Getters return these as they are, so a raw
		/// field changed directly on the ServiceContent is not seen through the matching property.
		/// </summary>
		private HostLocalAccountManager accountManagerEx;
		private AlarmManager alarmManagerEx;
		private AuthorizationManager authorizationManagerEx;
		private CustomFieldsManager customFieldsManagerEx;
		private CustomizationSpecManager customizationSpecManagerEx;
		private DiagnosticManager diagnosticManagerEx;
		private EventManager eventManagerEx;
		private LicenseManager licenseManagerEx;
		private PerformanceManager perfManagerEx;
		private PropertyCollector propertyCollectorEx;
		private Folder rootFolderEx;
		private ScheduledTaskManager scheduledTaskManagerEx;
		private SearchIndex searchIndexEx;
		private SessionManager sessionManagerEx;
		private OptionManager settingEx;
		private TaskManager taskManagerEx;
		private UserDirectory userDirectoryEx;
		#endregion
		#region Public fields

		#endregion

		/// <summary>
		/// Returns the held raw object itself, not a copy, and maps a null wrapper to null, so
		/// converting an unset value needs no guard.
		/// </summary>
		public static implicit operator ServiceContent(ServiceContentEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		/// <summary>
		/// Requires a non-null wrapped object but does not check service, which is stored and
		/// handed unchanged to every Create call.
		/// </summary>
		public ServiceContentEx(ServiceContent wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			_service = service;
			// Each raw field goes to Create without a null check here, so what a getter gives for
			// an absent reference is whatever Create returns for it.
			accountManagerEx = HostLocalAccountManager.Create(wrapped.accountManager, service);
			alarmManagerEx = AlarmManager.Create(wrapped.alarmManager, service);
			authorizationManagerEx = AuthorizationManager.Create(wrapped.authorizationManager, service);
			customFieldsManagerEx = CustomFieldsManager.Create(wrapped.customFieldsManager, service);
			customizationSpecManagerEx = CustomizationSpecManager.Create(wrapped.customizationSpecManager, service);
			diagnosticManagerEx = DiagnosticManager.Create(wrapped.diagnosticManager, service);
			eventManagerEx = EventManager.Create(wrapped.eventManager, service);
			licenseManagerEx = LicenseManager.Create(wrapped.licenseManager, service);
			perfManagerEx = PerformanceManager.Create(wrapped.perfManager, service);
			propertyCollectorEx = PropertyCollector.Create(wrapped.propertyCollector, service);
			rootFolderEx = Folder.Create(wrapped.rootFolder, service);
			scheduledTaskManagerEx = ScheduledTaskManager.Create(wrapped.scheduledTaskManager, service);
			searchIndexEx = SearchIndex.Create(wrapped.searchIndex, service);
			sessionManagerEx = SessionManager.Create(wrapped.sessionManager, service);
			settingEx = OptionManager.Create(wrapped.setting, service);
			taskManagerEx = TaskManager.Create(wrapped.taskManager, service);
			userDirectoryEx = UserDirectory.Create(wrapped.userDirectory, service);
		}

		#region PublicProperties


		/// <summary>
		/// Replacing the service changes only this field; the wrappers built in the constructor
		/// keep the service they were created with.
		/// </summary>
		public VimServiceEx Service
		{
			get
			{
				return _service;
			}
			set
			{
				_service = value;
			}
		}

		/// <summary>
		/// Pass-through: reads and writes go straight to the raw object, with no cached copy to
		/// keep in step.
		/// </summary>
		public DynamicProperty[] dynamicProperty
		{
			get
			{
				return _wrapped.dynamicProperty;
			}
			set
			{
				_wrapped.dynamicProperty = value;
			}
		}

		public string dynamicType
		{
			get
			{
				return _wrapped.dynamicType;
			}
			set
			{
				_wrapped.dynamicType = value;
			}
		}

		public AboutInfo about
		{
			get
			{
				return _wrapped.about;
			}
			set
			{
				_wrapped.about = value;
			}
		}

		public HostLocalAccountManager accountManager
		{
			get
			{
				return accountManagerEx;
			}
			set
			{
				accountManagerEx = value;
				// The raw reference comes from the implicit conversion that ManagedObject declares,
				// which gives null for a null wrapper. The cached wrapper is stored first and the
				// raw field second.
				_wrapped.accountManager = value;
			}
		}

		public AlarmManager alarmManager
		{
			get
			{
				return alarmManagerEx;
			}
			set
			{
				alarmManagerEx = value;
				_wrapped.alarmManager = value;
			}
		}

		public AuthorizationManager authorizationManager
		{
			get
			{
				return authorizationManagerEx;
			}
			set
			{
				authorizationManagerEx = value;
				_wrapped.authorizationManager = value;
			}
		}

		public CustomFieldsManager customFieldsManager
		{
			get
			{
				return customFieldsManagerEx;
			}
			set
			{
				customFieldsManagerEx = value;
				_wrapped.customFieldsManager = value;
			}
		}

		public CustomizationSpecManager customizationSpecManager
		{
			get
			{
				return customizationSpecManagerEx;
			}
			set
			{
				customizationSpecManagerEx = value;
				_wrapped.customizationSpecManager = value;
			}
		}

		public DiagnosticManager diagnosticManager
		{
			get
			{
				return diagnosticManagerEx;
			}
			set
			{
				diagnosticManagerEx = value;
				_wrapped.diagnosticManager = value;
			}
		}

		public EventManager eventManager
		{
			get
			{
				return eventManagerEx;
			}
			set
			{
				eventManagerEx = value;
				_wrapped.eventManager = value;
			}
		}

		public LicenseManager licenseManager
		{
			get
			{
				return licenseManagerEx;
			}
			set
			{
				licenseManagerEx = value;
				_wrapped.licenseManager = value;
			}
		}

		public PerformanceManager perfManager
		{
			get
			{
				return perfManagerEx;
			}
			set
			{
				perfManagerEx = value;
				_wrapped.perfManager = value;
			}
		}

		public PropertyCollector propertyCollector
		{
			get
			{
				return propertyCollectorEx;
			}
			set
			{
				propertyCollectorEx = value;
				_wrapped.propertyCollector = value;
			}
		}

		/// <summary>
		/// A wrapper assigned here is stored as given, so it may carry a different service from the
		/// one this instance holds.
		/// </summary>
		public Folder rootFolder
		{
			get
			{
				return rootFolderEx;
			}
			set
			{
				rootFolderEx = value;
				_wrapped.rootFolder = value;
			}
		}

		public ScheduledTaskManager scheduledTaskManager
		{
			get
			{
				return scheduledTaskManagerEx;
			}
			set
			{
				scheduledTaskManagerEx = value;
				_wrapped.scheduledTaskManager = value;
			}
		}

		public SearchIndex searchIndex
		{
			get
			{
				return searchIndexEx;
			}
			set
			{
				searchIndexEx = value;
				_wrapped.searchIndex = value;
			}
		}

		public SessionManager sessionManager
		{
			get
			{
				return sessionManagerEx;
			}
			set
			{
				sessionManagerEx = value;
				_wrapped.sessionManager = value;
			}
		}

		public OptionManager setting
		{
			get
			{
				return settingEx;
			}
			set
			{
				settingEx = value;
				_wrapped.setting = value;
			}
		}

		public TaskManager taskManager
		{
			get
			{
				return taskManagerEx;
			}
			set
			{
				taskManagerEx = value;
				_wrapped.taskManager = value;
			}
		}

		/// <summary>
		/// Last of the seventeen wrapped references. Wrapping another raw field needs a cache
		/// field, a Create call in the constructor, and a setter that writes both sides; otherwise
		/// the cache and the raw object drift apart.
		/// </summary>
		public UserDirectory userDirectory
		{
			get
			{
				return userDirectoryEx;
			}
			set
			{
				userDirectoryEx = value;
				_wrapped.userDirectory = value;
			}
		}

		#endregion
	}
}
