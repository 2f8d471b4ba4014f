namespace VimWrap
{
    /// <summary>
    /// Wraps the host memory system. It has one write call, ReconfigureServiceConsoleReservation,
    /// and one read property, consoleReservationInfo, both on the MoRef given at construction.
    /// </summary>
    public class HostMemorySystem : ManagedObject
    {
        /// <summary>
        /// Passes moRef and service to the base. Calls below reach the host only through those two.
        /// </summary>
        public HostMemorySystem(ManagedObjectReference    moRef, VimServiceEx service)  : base (moRef, service) 
        {
        }
        
        public static HostMemorySystem Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // The 'as' cast turns a wrong type or a null from ManagedObject.Create into a null
            // return. Nothing is thrown, so check the result before use.
            return ManagedObject.Create(moRef, service) as HostMemorySystem;
        }

        public static HostMemorySystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // Same array rule as the single-object Create. The 'as' cast looks at the array's own
            // runtime type, so an array created as ManagedObject[] gives null here even when each
            // element is a HostMemorySystem.
            return ManagedObject.Create(moRefs, service) as HostMemorySystem[];
        }
        
        
        /// <summary>
        /// cfgBytes is a byte count held in a 64-bit value. When building it from megabytes, widen
        /// before multiplying. With int mb = 2048, mb * 1024 * 1024 wraps to -2147483648 before the
        /// conversion to Int64, while 2048L * 1024 * 1024 gives 2147483648. For 256 megabytes pass
        /// 268435456.
        /// </summary>
        public void ReconfigureServiceConsoleReservation(System.Int64 cfgBytes)
        {
            Service.ReconfigureServiceConsoleReservation(this.MoRef, cfgBytes);
        }
        /// <summary>
        /// Begins an asynchronous request to the ReconfigureServiceConsoleReservation method
        /// <para>See ReconfigureServiceConsoleReservation for details</para>
        /// </summary>
        public System.IAsyncResult BeginReconfigureServiceConsoleReservation(System.Int64 cfgBytes, System.AsyncCallback callback, object asyncState)
        {
            // Returns at once. cfgBytes is sent as a 64-bit count, so the widening rule above
            // applies here too. Pass the IAsyncResult to EndReconfigureServiceConsoleReservation
            // to learn the outcome.
            return Service.BeginReconfigureServiceConsoleReservation(this.MoRef, cfgBytes, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the ReconfigureServiceConsoleReservation method.
        /// <para>
        /// See ReconfigureServiceConsoleReservation for details
        /// </para>
        /// </summary>
        public void EndReconfigureServiceConsoleReservation(System.IAsyncResult asyncResult)
        {
            // Errors from the reconfigure request show up here rather than in Begin.
            Service.EndReconfigureServiceConsoleReservation(asyncResult);
        }
        /// <summary>
        /// Invokes the ReconfigureServiceConsoleReservation method asynchronously. An event handler for the corresponding
        /// ReconfigureServiceConsoleReservationCompleted event needs to be registered to know when the method completes
        /// <para>See ReconfigureServiceConsoleReservation for details</para>
        /// </summary>
        public void ReconfigureServiceConsoleReservationAsync(System.Int64 cfgBytes)
        {
            Service.ReconfigureServiceConsoleReservationAsync(this.MoRef, cfgBytes);
        } 
        /// <summary>
        /// Invokes the ReconfigureServiceConsoleReservation method asynchronously. An event handler for the corresponding
        /// ReconfigureServiceConsoleReservationCompleted event needs to be registered to know when the method completes
        /// <para>See ReconfigureServiceConsoleReservation for details</para>
        /// </summary>
        public void ReconfigureServiceConsoleReservationAsync(System.Int64 cfgBytes, object userState)
        {
            // userState is returned in the completed event's arguments. It lets a handler pair the
            // event with this call.
            Service.ReconfigureServiceConsoleReservationAsync(this.MoRef, cfgBytes, userState);
        } 
         
        //Host Resource Management
        
        public ServiceConsoleReservationInfo consoleReservationInfo
        {
            // Every read of this property calls GetProperty again. Copy the value to a local when
            // several fields are needed from one reading.
            get
            {
                // The literal is the property path handed to GetProperty, so it has to keep this
                // exact spelling and case. Renaming the C# member does not change what is read;
                // editing the string does.
                object result = Service.GetProperty("consoleReservationInfo", this.MoRef);
                // A direct cast, unlike the 'as' in Create. A value of any other type throws
                // InvalidCastException here instead of yielding null. The result is a
                // ServiceConsoleReservationInfo, not the Int64 that
                // ReconfigureServiceConsoleReservation takes.
                return (ServiceConsoleReservationInfo) result;
            }
        }
        
    }
}
