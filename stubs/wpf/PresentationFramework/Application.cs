// Stand-in for WPF's PresentationFramework.dll, which Mono lacks: only the members that
// RemotableObject.Dispose names. No WPF application runs in these processes, so
// Application.Current is null, as in any console program.
using System.Windows.Threading;

namespace System.Windows
{
    /// <summary>
    /// A WPF application; none runs here.
    /// </summary>
    public class Application : DispatcherObject
    {
        /// <summary>
        /// Gets the running application, or null when there is none.
        /// </summary>
        public static Application Current
        {
            get { return null; }
        }
    }
}
