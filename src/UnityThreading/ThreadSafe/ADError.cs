/*
 * Wraps a UnityEngine.ADError so each property read is passed as a lambda to
 * Dispatcher.Main.Dispatch, and the caller waits on the result for the value.
 */
namespace UnityThreading.ThreadSafe
{
    public class ADError {
		protected UnityEngine.ADError self;
		public ADError(UnityEngine.ADError self)
		{ this.self = self; }
		/// <summary>
		/// Reads value.self directly, so unwrapping a null wrapper throws NullReferenceException.
		/// </summary>
		public static implicit operator UnityEngine.ADError(ADError value)
		{ return value.self; }
		public static implicit operator ADError(UnityEngine.ADError value)
		{ return new ADError(value); }
		
		public UnityEngine.ADErrorCode code {
			get { return Dispatcher.Main.Dispatch( () => self.code ).Wait<UnityEngine.ADErrorCode>(); }
		}
		
		public string description {
			get { return Dispatcher.Main.Dispatch( () => self.description ).Wait<string>(); }
		}
		
		public string reason {
			get { return Dispatcher.Main.Dispatch( () => self.reason ).Wait<string>(); }
		}
	}
}
