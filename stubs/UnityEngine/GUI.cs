// A plain stand-in for the Unity engine API, not the engine: GUI styles, skins, text and text editing.
using System;
using System.Collections;

namespace UnityEngine
{
	public class ContextMenu : System.Attribute
	{
		public ContextMenu(string itemName)
		{
			menuItem = itemName;
		}

		public string menuItem { get; }
	}

	public class Event
	{
	}

	public class Font : Object
	{
	}

	public enum FontStyle
	{
	}

	public class GUIContent
	{
		public string text { get; set; }
	}

	public class GUIElement : Behaviour
	{
	}

	public class GUISettings
	{
	}

	public class GUISkin : Object
	{
		public Font font { get; set; }
		public GUIStyle box { get; set; }
		public GUIStyle label { get; set; }
		public GUIStyle textField { get; set; }
		public GUIStyle textArea { get; set; }
		public GUIStyle button { get; set; }
		public GUIStyle toggle { get; set; }
		public GUIStyle window { get; set; }
		public GUIStyle horizontalSlider { get; set; }
		public GUIStyle horizontalSliderThumb { get; set; }
		public GUIStyle verticalSlider { get; set; }
		public GUIStyle verticalSliderThumb { get; set; }
		public GUIStyle horizontalScrollbar { get; set; }
		public GUIStyle horizontalScrollbarThumb { get; set; }
		public GUIStyle horizontalScrollbarLeftButton { get; set; }
		public GUIStyle horizontalScrollbarRightButton { get; set; }
		public GUIStyle verticalScrollbar { get; set; }
		public GUIStyle verticalScrollbarThumb { get; set; }
		public GUIStyle verticalScrollbarUpButton { get; set; }
		public GUIStyle verticalScrollbarDownButton { get; set; }
		public GUIStyle scrollView { get; set; }
		public GUIStyle[] customStyles { get; set; }
		public GUISettings settings { get; set; }

		public GUIStyle GetStyle(string styleName)
		{
			// Same as FindStyle here, so an unknown name gives null; Unity's GetStyle logs a
			// warning and returns GUIStyle.none.
			return FindStyle(styleName);
		}

		public GUIStyle FindStyle(string styleName)
		{
			// Searches only customStyles in this stub; Unity's lookup also covers built-in styles
			// such as box and label.
			return Array.Find(customStyles, style => style.name == styleName);
		}

		public IEnumerator GetEnumerator()
		{
			// Gives null here; Unity enumerates the skin's styles.
			return default;
		}

		public void SetDirty()
		{
		}
	}

	public class GUIStyle
	{
		public string name { get; set; }
		public GUIStyleState normal { get; set; }
		public GUIStyleState hover { get; set; }
		public GUIStyleState active { get; set; }
		public GUIStyleState onNormal { get; set; }
		public GUIStyleState onHover { get; set; }
		public GUIStyleState onActive { get; set; }
		public GUIStyleState focused { get; set; }
		public GUIStyleState onFocused { get; set; }
		public RectOffset border { get; set; }
		public RectOffset margin { get; set; }
		public RectOffset padding { get; set; }
		public RectOffset overflow { get; set; }
		public Font font { get; set; }
		public ImagePosition imagePosition { get; set; }
		public TextAnchor alignment { get; set; }
		public bool wordWrap { get; set; }
		public TextClipping clipping { get; set; }
		public Vector2 contentOffset { get; set; }
		public Vector2 clipOffset { get; set; }
		public float fixedWidth { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public float fixedHeight { get; set; }
		public bool stretchWidth { get; set; }
		public bool stretchHeight { get; set; }
		public float lineHeight { get; set; }
		public static GUIStyle none { get; set; }
		public bool isHeightDependantOnWidth { get; set; }

		public int GetCursorStringIndex(Rect position, GUIContent content, Vector2 cursorPixelPosition)
		{
			return default;
		}

		/// <summary>
		/// Like the other measuring methods of this class, gives zero here; Unity computes sizes
		/// from the content and style.
		/// </summary>
		public Vector2 CalcSize(GUIContent content)
		{
			return default;
		}

		public Vector2 CalcScreenSize(Vector2 contentSize)
		{
			return default;
		}

		public float CalcHeight(GUIContent content, float width)
		{
			return default;
		}

		public void CalcMinMaxWidth(GUIContent content, out float minWidth, out float maxWidth)
		{
			minWidth = default;
			maxWidth = default;
		}

		/// <summary>
		/// The Draw methods draw nothing in this stub.
		/// </summary>
		public void Draw(Rect position, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
		{
		}

		public void Draw(Rect position, string text, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
		{
		}

		public void Draw(Rect position, Texture image, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
		{
		}

		public void Draw(Rect position, GUIContent content, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
		{
		}

		public void Draw(Rect position, GUIContent content, int controlID)
		{
		}

		public void Draw(Rect position, GUIContent content, int controlID, bool on)
		{
		}

		public void DrawCursor(Rect position, GUIContent content, int controlID, int Character)
		{
		}

		public void DrawWithTextSelection(Rect position, GUIContent content, int controlID, int firstSelectedCharacter, int lastSelectedCharacter)
		{
		}

		public Vector2 GetCursorPixelPosition(Rect position, GUIContent content, int cursorStringIndex)
		{
			return default;
		}
	}

	public class GUIStyleState
	{
	}

	public class GUIText : GUIElement
	{
		public string text { get; set; }
		public Material material { get; set; }
		public Vector2 pixelOffset { get; set; }
		public Font font { get; set; }
		public TextAlignment alignment { get; set; }
		public TextAnchor anchor { get; set; }
		public float lineSpacing { get; set; }
		public float tabSize { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }

		public bool HitTest(Vector3 screenPosition, Camera camera)
		{
			return default;
		}

		public bool HitTest(Vector3 screenPosition)
		{
			return default;
		}

		public Rect GetScreenRect(Camera camera)
		{
			return default;
		}

		public Rect GetScreenRect()
		{
			return default;
		}
	}

	public class GUITexture : GUIElement
	{
	}

	public enum ImagePosition
	{
	}

	public class RectOffset
	{
	}

	public enum TextAlignment
	{
	}

	public enum TextAnchor
	{
	}

	public enum TextClipping
	{
	}

	public class TextEditor
	{
		public enum DblClickSnapping
		{
		}

		public int pos { get; set; }
		public int selectPos { get; set; }
		public int controlID { get; set; }
		public GUIContent content { get; set; }
		public GUIStyle style { get; set; }
		public Rect position { get; set; }
		public bool multiline { get; set; }
		public bool hasHorizontalCursorPos { get; set; }
		public bool isPasswordField { get; set; }
		public Vector2 scrollOffset { get; set; }
		public Vector2 graphicalCursorPos { get; set; }
		public Vector2 graphicalSelectCursorPos { get; set; }
		public bool hasSelection { get; set; }
		public string SelectedText { get; set; }

		public void OnFocus()
		{
		}

		public void OnLostFocus()
		{
		}

		public bool HandleKeyEvent(Event e)
		{
			// Handles no key and gives false here, where Unity edits the text for the event.
			return default;
		}

		public bool DeleteWordBack()
		{
			return default;
		}

		public bool DeleteWordForward()
		{
			return default;
		}

		public bool Delete()
		{
			return default;
		}

		public bool CanPaste()
		{
			return default;
		}

		public bool Backspace()
		{
			return default;
		}

		public void SelectAll()
		{
		}

		public void SelectNone()
		{
		}

		public bool DeleteSelection()
		{
			return default;
		}

		public void ReplaceSelection(string replace)
		{
		}

		public void Insert(char c)
		{
			// Inserts at pos without moving pos or removing a selection, unlike Unity, which
			// replaces the selection and moves the cursor past the character. Null content or a
			// pos outside the text throws here.
			content.text = content.text.Insert(pos, c.ToString());
		}

		public void MoveSelectionToAltCursor()
		{
		}

		/// <summary>
		/// This and most cursor, selection and clipboard methods below do nothing or give false in
		/// this stub, where Unity moves the cursor, changes the selection or uses the clipboard.
		/// </summary>
		public void MoveRight()
		{
		}

		public void MoveLeft()
		{
		}

		public void MoveUp()
		{
		}

		public void MoveDown()
		{
		}

		public void MoveLineStart()
		{
		}

		public void MoveLineEnd()
		{
		}

		public void MoveGraphicalLineStart()
		{
		}

		public void MoveGraphicalLineEnd()
		{
		}

		public void MoveTextStart()
		{
		}

		public void MoveTextEnd()
		{
		}

		public void MoveParagraphForward()
		{
		}

		public void MoveParagraphBackward()
		{
		}

		public void MoveCursorToPosition(Vector2 cursorPosition)
		{
		}

		public void MoveAltCursorToPosition(Vector2 cursorPosition)
		{
		}

		public bool IsOverSelection(Vector2 cursorPosition)
		{
			return default;
		}

		public void SelectToPosition(Vector2 cursorPosition)
		{
		}

		public void SelectLeft()
		{
		}

		public void SelectRight()
		{
		}

		public void SelectUp()
		{
		}

		public void SelectDown()
		{
		}

		public void SelectTextEnd()
		{
		}

		public void SelectTextStart()
		{
		}

		public void MouseDragSelectsWholeWords(bool on)
		{
		}

		public void DblClickSnap(TextEditor.DblClickSnapping snapping)
		{
		}

		public void MoveWordRight()
		{
		}

		public void MoveToStartOfNextWord()
		{
		}

		public void MoveToEndOfPreviousWord()
		{
		}

		public void SelectToStartOfNextWord()
		{
		}

		public void SelectToEndOfPreviousWord()
		{
		}

		public int FindStartOfNextWord(int p)
		{
			return default;
		}

		public void MoveWordLeft()
		{
		}

		public void SelectWordRight()
		{
		}

		public void SelectWordLeft()
		{
		}

		public void ExpandSelectGraphicalLineStart()
		{
		}

		public void ExpandSelectGraphicalLineEnd()
		{
		}

		public void SelectGraphicalLineStart()
		{
		}

		public void SelectGraphicalLineEnd()
		{
		}

		public void SelectParagraphForward()
		{
		}

		public void SelectParagraphBackward()
		{
		}

		public void SelectCurrentWord()
		{
		}

		public void SelectCurrentParagraph()
		{
		}

		public void DrawCursor(string text)
		{
		}

		public void SaveBackup()
		{
		}

		public void Undo()
		{
		}

		public bool Cut()
		{
			return default;
		}

		public void Copy()
		{
		}

		public bool Paste()
		{
			return default;
		}

		public void ClampPos()
		{
		}
	}
}
