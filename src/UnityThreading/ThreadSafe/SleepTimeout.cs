/*
 * Exposes Unity's two SleepTimeout constants as static read-only properties, read directly on the
 * calling thread without dispatching.
 */
namespace UnityThreading.ThreadSafe
{
    public class SleepTimeout
    {
        public static int NeverSleep
        {
            get
            {
                return UnityEngine.SleepTimeout.NeverSleep;
            }
        }

        public static int SystemSetting
        {
            get
            {
                return UnityEngine.SleepTimeout.SystemSetting;
            }
        }
    }
}
