/*
 * Exposes UnityEngine.iPhone's static no-backup flag calls and its generation property through
 * Dispatcher.Main. Each member wraps the static call in a lambda, dispatches it, and blocks on
 * Wait until it returns.
 */
using UnityEngine;
using Diag = System.Diagnostics;

namespace UnityThreading.ThreadSafe
{
    public class iPhone
    {
        public static void SetNoBackupFlag(string path)
        {
            Dispatcher.Main.Dispatch(() => global::UnityEngine.iPhone.SetNoBackupFlag(path)).Wait();
        }

        public static void ResetNoBackupFlag(string path)
        {
            Dispatcher.Main.Dispatch(() => global::UnityEngine.iPhone.ResetNoBackupFlag(path)).Wait();
        }

        public static global::UnityEngine.iPhoneGeneration generation { get { return Dispatcher.Main.Dispatch(() => global::UnityEngine.iPhone.generation).Wait(); } }
    }
}
