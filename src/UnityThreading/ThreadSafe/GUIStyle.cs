/*
 * Wraps a UnityEngine.GUIStyle so that code on other threads can use it: every property accessor
 * and method puts its work in a lambda, hands it to Dispatcher.Main.Dispatch, and calls Wait or
 * Wait<T>, so the caller gets the result only after that lambda has run. The only state is the
 * wrapped style in self, which every lambda reads through the captured this. Two implicit
 * conversions let wrappers and Unity styles be passed for each other. Each property access or
 * method call is its own dispatch, so setting several properties makes several separate round
 * trips rather than one grouped step.
 */
using UnityEngine;
namespace UnityThreading.ThreadSafe
{
	public class GUIStyle
	{
		/// <summary>
		/// The wrapped Unity style that every member works on. Apart from the conversion operator,
		/// it is only dereferenced inside dispatched lambdas. It is protected, so subclasses reach
		/// the same instance.
		/// </summary>
		protected UnityEngine.GUIStyle self;
		
		/// <summary>
		/// Stores the reference without checking it. A null style is accepted here and fails only
		/// later, when a dispatched lambda dereferences self.
		/// </summary>
		public GUIStyle(UnityEngine.GUIStyle self)
		{
			this.self = self;
		}
		
		/// <summary>
		/// Reads only the stored reference, without dispatching, so it runs on the calling thread.
		/// A null wrapper makes this dereference throw NullReferenceException before any dispatch
		/// happens.
		/// </summary>
		public static implicit operator UnityEngine.GUIStyle(GUIStyle value)
		{
			return value.self;
		}
		
		/// <summary>
		/// Allocates a new wrapper on every conversion. Converting the same Unity style twice gives
		/// two distinct wrapper objects, so compare the unwrapped styles when identity matters.
		/// </summary>
		public static implicit operator GUIStyle(UnityEngine.GUIStyle value)
		{
			return new GUIStyle( value );
		}
		
			public string name
			{
				get { 
		// Each getter follows this pattern: the lambda reads the Unity property, and Wait<T>
		// returns that value to the caller once the dispatched work has finished.
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.name;
			}).
			Wait<string>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				// The assignment is an expression, so the lambda returns the assigned value.
				// Wait() discards it, so the setter only blocks until the write is done. The value
				// is the setter parameter captured by the closure.
				return self.name = value;
			}).
			Wait();
	}
			}
			public GUIStyleState normal
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				// Hands back whatever state object the Unity style returns; the getter does not
				// wrap it.
				return self.normal;
			}).
			Wait<UnityEngine.GUIStyleState>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.normal = value;
			}).
			Wait();
	}
			}
			public GUIStyleState hover
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.hover;
			}).
			Wait<UnityEngine.GUIStyleState>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.hover = value;
			}).
			Wait();
	}
			}
			public GUIStyleState active
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.active;
			}).
			Wait<UnityEngine.GUIStyleState>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.active = value;
			}).
			Wait();
	}
			}
			public GUIStyleState onNormal
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.onNormal;
			}).
			Wait<UnityEngine.GUIStyleState>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.onNormal = value;
			}).
			Wait();
	}
			}
			public GUIStyleState onHover
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.onHover;
			}).
			Wait<UnityEngine.GUIStyleState>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.onHover = value;
			}).
			Wait();
	}
			}
			public GUIStyleState onActive
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.onActive;
			}).
			Wait<UnityEngine.GUIStyleState>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.onActive = value;
			}).
			Wait();
	}
			}
			public GUIStyleState focused
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.focused;
			}).
			Wait<UnityEngine.GUIStyleState>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.focused = value;
			}).
			Wait();
	}
			}
			public GUIStyleState onFocused
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.onFocused;
			}).
			Wait<UnityEngine.GUIStyleState>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.onFocused = value;
			}).
			Wait();
	}
			}
			public RectOffset border
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.border;
			}).
			Wait<UnityEngine.RectOffset>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.border = value;
			}).
			Wait();
	}
			}
			public RectOffset margin
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.margin;
			}).
			Wait<UnityEngine.RectOffset>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.margin = value;
			}).
			Wait();
	}
			}
			public RectOffset padding
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.padding;
			}).
			Wait<UnityEngine.RectOffset>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.padding = value;
			}).
			Wait();
	}
			}
			public RectOffset overflow
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.overflow;
			}).
			Wait<UnityEngine.RectOffset>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.overflow = value;
			}).
			Wait();
	}
			}
			public Font font
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.font;
			}).
			Wait<UnityEngine.Font>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.font = value;
			}).
			Wait();
	}
			}
			public UnityEngine.ImagePosition imagePosition
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.imagePosition;
			}).
			Wait<UnityEngine.ImagePosition>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.imagePosition = value;
			}).
			Wait();
	}
			}
			public UnityEngine.TextAnchor alignment
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.alignment;
			}).
			Wait<UnityEngine.TextAnchor>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.alignment = value;
			}).
			Wait();
	}
			}
			public bool wordWrap
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.wordWrap;
			}).
			Wait<System.Boolean>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.wordWrap = value;
			}).
			Wait();
	}
			}
			public UnityEngine.TextClipping clipping
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.clipping;
			}).
			Wait<UnityEngine.TextClipping>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.clipping = value;
			}).
			Wait();
	}
			}
			public UnityEngine.Vector2 contentOffset
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				// Vector2 is a struct, so the caller receives a copy. For example, reading
				// contentOffset and then changing its x leaves the style unchanged until the whole
				// vector is assigned back through the setter.
				return self.contentOffset;
			}).
			Wait<UnityEngine.Vector2>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.contentOffset = value;
			}).
			Wait();
	}
			}
			public UnityEngine.Vector2 clipOffset
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.clipOffset;
			}).
			Wait<UnityEngine.Vector2>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.clipOffset = value;
			}).
			Wait();
	}
			}
			public float fixedWidth
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.fixedWidth;
			}).
			Wait<System.Single>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.fixedWidth = value;
			}).
			Wait();
	}
			}
			public int fontSize
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.fontSize;
			}).
			Wait<System.Int32>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.fontSize = value;
			}).
			Wait();
	}
			}
			public UnityEngine.FontStyle fontStyle
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.fontStyle;
			}).
			Wait<UnityEngine.FontStyle>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.fontStyle = value;
			}).
			Wait();
	}
			}
			public float fixedHeight
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.fixedHeight;
			}).
			Wait<System.Single>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.fixedHeight = value;
			}).
			Wait();
	}
			}
			public bool stretchWidth
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.stretchWidth;
			}).
			Wait<System.Boolean>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.stretchWidth = value;
			}).
			Wait();
	}
			}
			public bool stretchHeight
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.stretchHeight;
			}).
			Wait<System.Boolean>();
	}
				set { 
		Dispatcher.Main.Dispatch(
			() =>
			{
				return self.stretchHeight = value;
			}).
			Wait();
	}
			}
			/// <summary>
			/// Read-only: there is no setter, so the value can only be read through a dispatch,
			/// never set.
			/// </summary>
			public float lineHeight
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.lineHeight;
			}).
			Wait<System.Single>();
	}
			}
			/// <summary>
			/// The Unity style comes back as UnityEngine.GUIStyle and passes through the implicit
			/// conversion, so each read builds a new wrapper. Because no == overload is shown,
			/// comparing two reads of none compares two different wrapper references and gives
			/// false.
			/// </summary>
			public static GUIStyle none
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return UnityEngine.GUIStyle.none;
			}).
			Wait<UnityEngine.GUIStyle>();
	}
			}
			/// <summary>
			/// Read-only, like lineHeight; the result is computed by Unity on the dispatched call.
			/// </summary>
			public bool isHeightDependantOnWidth
			{
				get { 
		return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.isHeightDependantOnWidth;
			}).
			Wait<System.Boolean>();
	}
			}
			/// <summary>
			/// The arguments are captured by the closure. Because the method waits before it
			/// returns, they stay fixed while the lambda runs. This maps a pixel position to a
			/// string index, the inverse of GetCursorPixelPosition.
			/// </summary>
			public int GetCursorStringIndex(UnityEngine.Rect position, UnityEngine.GUIContent content, UnityEngine.Vector2 cursorPixelPosition)
			{
				return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.GetCursorStringIndex(position, content, cursorPixelPosition);
			}).
			Wait<System.Int32>();
		
			}
			public UnityEngine.Vector2 CalcSize(UnityEngine.GUIContent content)
			{
				return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.CalcSize(content);
			}).
			Wait<UnityEngine.Vector2>();
		
			}
			public UnityEngine.Vector2 CalcScreenSize(UnityEngine.Vector2 contentSize)
			{
				return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.CalcScreenSize(contentSize);
			}).
			Wait<UnityEngine.Vector2>();
		
			}
			public float CalcHeight(UnityEngine.GUIContent content, float width)
			{
				return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.CalcHeight(content, width);
			}).
			Wait<System.Single>();
		
			}
			/// <summary>
			/// C# forbids using out parameters inside a lambda, so the Unity results go into these
			/// two locals first. Both start at 0 and stay 0 if the dispatched call never assigns
			/// them.
			/// </summary>
			public void CalcMinMaxWidth(UnityEngine.GUIContent content, out float minWidth, out float maxWidth)
			{
				var storage_minWidth = default(float);
				var storage_maxWidth = default(float);
				Dispatcher.Main.Dispatch(
			() =>
			{
				self.CalcMinMaxWidth(content, out storage_minWidth, out storage_maxWidth);
			}).
			Wait();
		
				// The copy must come after Wait(); before it, the lambda may not have run yet and
				// the locals would still hold their defaults.
				minWidth = storage_minWidth;
				maxWidth = storage_maxWidth;
			}
			/// <summary>
			/// ToString is dispatched like the other members, so formatting the wrapper also waits
			/// for the dispatcher.
			/// </summary>
			public override string ToString()
			{
				return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.ToString();
			}).
			Wait<System.String>();
		
			}
			/// <summary>
			/// Each Draw overload forwards its arguments unchanged and returns only after the
			/// dispatched draw call has finished.
			/// </summary>
			public void Draw(UnityEngine.Rect position, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
			{
				Dispatcher.Main.Dispatch(
			() =>
			{
				self.Draw(position, isHover, isActive, on, hasKeyboardFocus);
			}).
			Wait();
		
			}
			public void Draw(UnityEngine.Rect position, string text, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
			{
				Dispatcher.Main.Dispatch(
			() =>
			{
				self.Draw(position, text, isHover, isActive, on, hasKeyboardFocus);
			}).
			Wait();
		
			}
			public void Draw(UnityEngine.Rect position, UnityEngine.Texture image, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
			{
				Dispatcher.Main.Dispatch(
			() =>
			{
				self.Draw(position, image, isHover, isActive, on, hasKeyboardFocus);
			}).
			Wait();
		
			}
			public void Draw(UnityEngine.Rect position, UnityEngine.GUIContent content, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
			{
				Dispatcher.Main.Dispatch(
			() =>
			{
				self.Draw(position, content, isHover, isActive, on, hasKeyboardFocus);
			}).
			Wait();
		
			}
			/// <summary>
			/// This overload and the next pass a controlID instead of the four state flags, leaving
			/// Unity to work out the state from that control.
			/// </summary>
			public void Draw(UnityEngine.Rect position, UnityEngine.GUIContent content, int controlID)
			{
				Dispatcher.Main.Dispatch(
			() =>
			{
				self.Draw(position, content, controlID);
			}).
			Wait();
		
			}
			public void Draw(UnityEngine.Rect position, UnityEngine.GUIContent content, int controlID, bool on)
			{
				Dispatcher.Main.Dispatch(
			() =>
			{
				self.Draw(position, content, controlID, on);
			}).
			Wait();
		
			}
			/// <summary>
			/// Character is passed through under its own name; it goes to Unity's DrawCursor as the
			/// cursor argument.
			/// </summary>
			public void DrawCursor(UnityEngine.Rect position, UnityEngine.GUIContent content, int controlID, int Character)
			{
				Dispatcher.Main.Dispatch(
			() =>
			{
				self.DrawCursor(position, content, controlID, Character);
			}).
			Wait();
		
			}
			/// <summary>
			/// Both selection bounds reach Unity as given, with no ordering or range check in this
			/// method.
			/// </summary>
			public void DrawWithTextSelection(UnityEngine.Rect position, UnityEngine.GUIContent content, int controlID, int firstSelectedCharacter, int lastSelectedCharacter)
			{
				Dispatcher.Main.Dispatch(
			() =>
			{
				self.DrawWithTextSelection(position, content, controlID, firstSelectedCharacter, lastSelectedCharacter);
			}).
			Wait();
		
			}
			/// <summary>
			/// Turns a string index into a pixel position within position, the opposite direction
			/// from GetCursorStringIndex.
			/// </summary>
			public UnityEngine.Vector2 GetCursorPixelPosition(UnityEngine.Rect position, UnityEngine.GUIContent content, int cursorStringIndex)
			{
				return Dispatcher.Main.Dispatch(
			() =>
			{
				return self.GetCursorPixelPosition(position, content, cursorStringIndex);
			}).
			Wait<UnityEngine.Vector2>();
		
			}
	}
}
