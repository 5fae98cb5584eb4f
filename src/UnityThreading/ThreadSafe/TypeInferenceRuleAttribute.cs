/*
 * Wraps a UnityEngineInternal.TypeInferenceRuleAttribute in the protected self field. Its one
 * method, ToString, runs on Dispatcher.Main and blocks until the text is returned. The implicit
 * conversions swap wrapper and attribute without dispatching.
 */
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class TypeInferenceRuleAttribute
	{
		public override string ToString()
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.ToString();
			}).Wait();
		}

		protected UnityEngineInternal.TypeInferenceRuleAttribute self;
		public TypeInferenceRuleAttribute(UnityEngineInternal.TypeInferenceRuleAttribute self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngineInternal.TypeInferenceRuleAttribute(TypeInferenceRuleAttribute value)
		{
			return value.self;
		}
		public static implicit operator TypeInferenceRuleAttribute(UnityEngineInternal.TypeInferenceRuleAttribute value)
		{
			return new TypeInferenceRuleAttribute(value);
		}
	}
}
