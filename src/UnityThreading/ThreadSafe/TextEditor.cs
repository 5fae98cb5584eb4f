/*
 * Wraps a UnityEngine.TextEditor so that other threads can drive it. Plain state properties, such
 * as the cursor indexes, content, style and scroll offsets, are forwarded straight to the wrapped
 * editor on the calling thread. The computed properties hasSelection and SelectedText, and every
 * method, wrap their call in a lambda and hand it to Dispatcher.Main.Dispatch. They then wait on
 * the result with Wait, or with Wait<T> when a value is returned, so the dispatcher invokes the
 * wrapped member rather than the caller. Each call is its own dispatch, so a sequence of calls is
 * a sequence of separate round trips.
 */
using UnityEngine;
namespace UnityThreading.ThreadSafe
{
    public class TextEditor
    {
        /// <summary>
        /// The wrapped editor that every member reads or calls. The constructor stores whatever it
        /// is given, including null, and the plain properties then throw NullReferenceException on
        /// first use.
        /// </summary>
        protected UnityEngine.TextEditor self;

        public TextEditor(UnityEngine.TextEditor self)
        {
            this.self = self;
        }

        /// <summary>
        /// Unwrapping returns the stored editor itself. Passing a null wrapper throws
        /// NullReferenceException, because value.self is read.
        /// </summary>
        public static implicit operator UnityEngine.TextEditor(TextEditor value) { return value.self; }
        /// <summary>
        /// Wrapping allocates a new instance on each conversion, so converting the same editor
        /// twice yields two distinct wrappers, and a reference comparison between them is false.
        /// </summary>
        public static implicit operator TextEditor(UnityEngine.TextEditor      value) { return new TextEditor(value); }

        /// <summary>
        /// From here through graphicalSelectCursorPos the accessors are not dispatched: each get or
        /// set runs on whichever thread calls it.
        /// </summary>
        public int pos { get { return this.self.pos; } set { this.self.pos = value; } }

        public int selectPos { get { return this.self.selectPos; } set { this.self.selectPos = value; } }

        public int controlID { get { return this.self.controlID; } set { this.self.controlID = value; } }

        public GUIContent content { get { return this.self.content; } set { this.self.content = value; } }

        public GUIStyle style { get { return this.self.style; } set { this.self.style = value; } }

        /// <summary>
        /// Rect is a struct, so the getter returns a copy. Changing a field of that copy leaves the
        /// editor untouched; a whole new Rect must be assigned instead.
        /// </summary>
        public UnityEngine.Rect position { get { return this.self.position; } set { this.self.position = value; } }

        public bool multiline { get { return this.self.multiline; } set { this.self.multiline = value; } }

        public bool hasHorizontalCursorPos { get { return this.self.hasHorizontalCursorPos; } set { this.self.hasHorizontalCursorPos = value; } }

        public bool isPasswordField { get { return this.self.isPasswordField; } set { this.self.isPasswordField = value; } }

        /// <summary>
        /// Vector2 is a struct as well, so scrollOffset and the two cursor positions below only
        /// change when a whole new value is assigned.
        /// </summary>
        public UnityEngine.Vector2 scrollOffset { get { return this.self.scrollOffset; } set { this.self.scrollOffset = value; } }

        public UnityEngine.Vector2 graphicalCursorPos { get { return this.self.graphicalCursorPos; } set { this.self.graphicalCursorPos = value; } }

        public UnityEngine.Vector2 graphicalSelectCursorPos { get { return this.self.graphicalSelectCursorPos; } set { this.self.graphicalSelectCursorPos = value; } }

        /// <summary>
        /// hasSelection has no setter here and, unlike the plain properties above, is read inside a
        /// dispatched lambda. Wait&lt;bool&gt; yields the value that lambda returned.
        /// </summary>
        public bool hasSelection { get { return Dispatcher.Main.Dispatch(() => { return this.self.hasSelection; }).Wait<bool>(); } }

        /// <summary>
        /// SelectedText uses the same dispatched read and returns the string through
        /// Wait&lt;string&gt;.
        /// </summary>
        public string SelectedText { get { return Dispatcher.Main.Dispatch(() => { return this.self.SelectedText; }).Wait<string>(); } }

        /// <summary>
        /// Void methods all follow one pattern: dispatch a lambda that calls the same-named member,
        /// then call the untyped Wait, with nothing returned.
        /// </summary>
        public void OnFocus()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.OnFocus();
            }).Wait();
        }

        public void OnLostFocus()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.OnLostFocus();
            }).Wait();
        }

        /// <summary>
        /// The lambda captures e, so the wrapped editor receives the same Event reference the
        /// caller passed. The bool it returns comes back through Wait&lt;bool&gt;.
        /// </summary>
        public bool HandleKeyEvent(UnityEngine.Event e)
        {
            // returnValue only holds the result between Wait and return; the value-returning
            // methods below use this same two-step form.
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.HandleKeyEvent(e); }).Wait<bool>();
            return returnValue;
        }

        public bool DeleteWordBack()
        {
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.DeleteWordBack(); }).Wait<bool>();
            return returnValue;
        }

        public bool DeleteWordForward()
        {
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.DeleteWordForward(); }).Wait<bool>();
            return returnValue;
        }

        public bool Delete()
        {
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.Delete(); }).Wait<bool>();
            return returnValue;
        }

        public bool CanPaste()
        {
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.CanPaste(); }).Wait<bool>();
            return returnValue;
        }

        public bool Backspace()
        {
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.Backspace(); }).Wait<bool>();
            return returnValue;
        }

        /// <summary>
        /// SelectAll and SelectNone take no arguments and return nothing, so only the call itself
        /// crosses to the dispatcher.
        /// </summary>
        public void SelectAll()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectAll();
            }).Wait();
        }

        public void SelectNone()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectNone();
            }).Wait();
        }

        /// <summary>
        /// DeleteSelection forwards the wrapped editor's bool unchanged; the wrapper adds no check
        /// of its own before dispatching.
        /// </summary>
        public bool DeleteSelection()
        {
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.DeleteSelection(); }).Wait<bool>();
            return returnValue;
        }

        /// <summary>
        /// replace is captured by the lambda and passed through as given, null included, so any
        /// handling of it is left to the wrapped editor.
        /// </summary>
        public void ReplaceSelection(string replace)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.ReplaceSelection(replace);
            }).Wait();
        }

        /// <summary>
        /// c is a value-type parameter that is never reassigned here, so the dispatched lambda
        /// inserts exactly the character passed in.
        /// </summary>
        public void Insert(char c)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.Insert(c);
            }).Wait();
        }

        public void MoveSelectionToAltCursor()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveSelectionToAltCursor();
            }).Wait();
        }

        /// <summary>
        /// The cursor-movement methods from here on each dispatch one call with no arguments, so
        /// moving several steps takes one dispatch per step.
        /// </summary>
        public void MoveRight()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveRight();
            }).Wait();
        }

        public void MoveLeft()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveLeft();
            }).Wait();
        }

        public void MoveUp()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveUp();
            }).Wait();
        }

        public void MoveDown()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveDown();
            }).Wait();
        }

        public void MoveLineStart()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveLineStart();
            }).Wait();
        }

        public void MoveLineEnd()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveLineEnd();
            }).Wait();
        }

        public void MoveGraphicalLineStart()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveGraphicalLineStart();
            }).Wait();
        }

        public void MoveGraphicalLineEnd()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveGraphicalLineEnd();
            }).Wait();
        }

        public void MoveTextStart()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveTextStart();
            }).Wait();
        }

        public void MoveTextEnd()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveTextEnd();
            }).Wait();
        }

        public void MoveParagraphForward()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveParagraphForward();
            }).Wait();
        }

        public void MoveParagraphBackward()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveParagraphBackward();
            }).Wait();
        }

        /// <summary>
        /// cursorPosition is a Vector2 struct captured by the lambda. Since the parameter is not
        /// reassigned, the dispatched call sees the value passed in.
        /// </summary>
        public void MoveCursorToPosition(UnityEngine.Vector2 cursorPosition)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveCursorToPosition(cursorPosition);
            }).Wait();
        }

        public void MoveAltCursorToPosition(UnityEngine.Vector2 cursorPosition)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveAltCursorToPosition(cursorPosition);
            }).Wait();
        }

        /// <summary>
        /// Returns the bool the wrapped editor computes for cursorPosition, delivered through
        /// Wait&lt;bool&gt;.
        /// </summary>
        public bool IsOverSelection(UnityEngine.Vector2 cursorPosition)
        {
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.IsOverSelection(cursorPosition); }).Wait<bool>();
            return returnValue;
        }

        public void SelectToPosition(UnityEngine.Vector2 cursorPosition)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectToPosition(cursorPosition);
            }).Wait();
        }

        public void SelectLeft()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectLeft();
            }).Wait();
        }

        public void SelectRight()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectRight();
            }).Wait();
        }

        public void SelectUp()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectUp();
            }).Wait();
        }

        public void SelectDown()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectDown();
            }).Wait();
        }

        public void SelectTextEnd()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectTextEnd();
            }).Wait();
        }

        public void SelectTextStart()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectTextStart();
            }).Wait();
        }

        /// <summary>
        /// on is forwarded as captured; the wrapper stores no state of its own beyond self.
        /// </summary>
        public void MouseDragSelectsWholeWords(bool on)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MouseDragSelectsWholeWords(on);
            }).Wait();
        }

        /// <summary>
        /// The snapping value is of Unity's own enum nested in UnityEngine.TextEditor and is passed
        /// through without conversion.
        /// </summary>
        public void DblClickSnap(UnityEngine.TextEditor.DblClickSnapping snapping)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.DblClickSnap(snapping);
            }).Wait();
        }

        public void MoveWordRight()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveWordRight();
            }).Wait();
        }

        public void MoveToStartOfNextWord()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveToStartOfNextWord();
            }).Wait();
        }

        public void MoveToEndOfPreviousWord()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveToEndOfPreviousWord();
            }).Wait();
        }

        public void SelectToStartOfNextWord()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectToStartOfNextWord();
            }).Wait();
        }

        public void SelectToEndOfPreviousWord()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectToEndOfPreviousWord();
            }).Wait();
        }

        /// <summary>
        /// p is passed through unchecked, so any range handling is up to the wrapped editor; its
        /// int result returns through Wait&lt;int&gt;.
        /// </summary>
        public int FindStartOfNextWord(int p)
        {
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.FindStartOfNextWord(p); }).Wait<int>();
            return returnValue;
        }

        public void MoveWordLeft()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.MoveWordLeft();
            }).Wait();
        }

        public void SelectWordRight()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectWordRight();
            }).Wait();
        }

        public void SelectWordLeft()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectWordLeft();
            }).Wait();
        }

        /// <summary>
        /// The expand and graphical-line selection methods below keep the same pattern: one
        /// argumentless dispatched call each, with nothing returned.
        /// </summary>
        public void ExpandSelectGraphicalLineStart()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.ExpandSelectGraphicalLineStart();
            }).Wait();
        }

        public void ExpandSelectGraphicalLineEnd()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.ExpandSelectGraphicalLineEnd();
            }).Wait();
        }

        public void SelectGraphicalLineStart()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectGraphicalLineStart();
            }).Wait();
        }

        public void SelectGraphicalLineEnd()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectGraphicalLineEnd();
            }).Wait();
        }

        public void SelectParagraphForward()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectParagraphForward();
            }).Wait();
        }

        public void SelectParagraphBackward()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectParagraphBackward();
            }).Wait();
        }

        public void SelectCurrentWord()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectCurrentWord();
            }).Wait();
        }

        public void SelectCurrentParagraph()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SelectCurrentParagraph();
            }).Wait();
        }

        /// <summary>
        /// text is handed to the wrapped editor's DrawCursor as captured; drawing happens inside
        /// the dispatched lambda rather than in this method's own body.
        /// </summary>
        public void DrawCursor(string text)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.DrawCursor(text);
            }).Wait();
        }

        /// <summary>
        /// SaveBackup and Undo are separate dispatches, so pairing them from another thread takes
        /// two round trips.
        /// </summary>
        public void SaveBackup()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.SaveBackup();
            }).Wait();
        }

        public void Undo()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.Undo();
            }).Wait();
        }

        /// <summary>
        /// Cut and Paste return the wrapped editor's bool through Wait&lt;bool&gt;, while Copy
        /// between them returns nothing and uses the untyped Wait.
        /// </summary>
        public bool Cut()
        {
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.Cut(); }).Wait<bool>();
            return returnValue;
        }

        public void Copy()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.Copy();
            }).Wait();
        }

        public bool Paste()
        {
            var returnValue = Dispatcher.Main.Dispatch(() => { return this.self.Paste(); }).Wait<bool>();
            return returnValue;
        }

        /// <summary>
        /// ClampPos is dispatched like the other void methods; the wrapper reads neither pos nor
        /// selectPos before or after the call.
        /// </summary>
        public void ClampPos()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                this.self.ClampPos();
            }).Wait();
        }
    }
}
