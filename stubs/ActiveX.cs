// Stand-in for COM activation. On Windows, AxHost creates its ActiveX control with CoCreateInstance;
// Mono's AxHost creates none, so Attach does what AxHost does once it has the control.
namespace Stubs
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    public static class ActiveX
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Stores control where the host's GetOcx returns it (Mono keeps it in AxHost's private field
        /// instance), then calls the host's AttachInterfaces and CreateSink.
        /// </summary>
        public static void Attach(AxHost host, object control)
        {
            typeof(AxHost).GetField("instance", Hidden).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", Hidden).Invoke(host, null);
            try
            {
                typeof(AxHost).GetMethod("CreateSink", Hidden).Invoke(host, null);
            }
            catch (TargetInvocationException e) when (e.InnerException is NotImplementedException)
            {
                // Mono's base CreateSink throws where Windows' does nothing.
            }
        }
    }
}
