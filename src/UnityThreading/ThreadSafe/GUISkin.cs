/*
 * Wraps a UnityEngine.GUISkin so that code off the Unity main thread can read and change it. Each
 * member puts the real access to the wrapped skin in a lambda and passes it to
 * Dispatcher.Main.Dispatch. It then calls Wait, or Wait<T> to get a result, on what Dispatch
 * returns, so no member returns before that Wait does. The wrapper and the raw skin convert
 * implicitly in both directions, so either can be passed where the other is expected.
 */
using System;
using System.Collections;

using UnityEngine;

using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class GUISkin
	{
		/// <summary>
		/// The wrapped skin is captured by every dispatched lambda. It is protected, so subclasses
		/// can reach the raw object directly, outside the dispatcher.
		/// </summary>
		protected UnityEngine.GUISkin self;
		public GUISkin(global::UnityEngine.GUISkin self) : base() { this.self = self; }
		/// <summary>
		/// This dereferences value, so converting a null wrapper throws NullReferenceException
		/// instead of returning null.
		/// </summary>
		public static implicit operator global::UnityEngine.GUISkin(GUISkin value) { return value.self; }
		/// <summary>
		/// Each conversion allocates a new wrapper, so two conversions of one skin give distinct
		/// wrapper objects; Equals below still treats them as equal.
		/// </summary>
		public static implicit operator GUISkin(global::UnityEngine.GUISkin value) { return new GUISkin(value); }
		/// <summary>
		/// The setter captures value in the lambda and calls Wait without a type argument, so the
		/// assignment runs inside the dispatched call and the setter blocks until Wait returns.
		/// </summary>
		public Font font { get { return Dispatcher.Main.Dispatch(() => self.font).Wait<global::UnityEngine.Font>(); } set { Dispatcher.Main.Dispatch(() => self.font = value).Wait(); } }
		public GUIStyle box { get { return Dispatcher.Main.Dispatch(() => self.box).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.box = value).Wait(); } }
		public GUIStyle label { get { return Dispatcher.Main.Dispatch(() => self.label).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.label = value).Wait(); } }
		public GUIStyle textField { get { return Dispatcher.Main.Dispatch(() => self.textField).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.textField = value).Wait(); } }
		public GUIStyle textArea { get { return Dispatcher.Main.Dispatch(() => self.textArea).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.textArea = value).Wait(); } }
		public GUIStyle button { get { return Dispatcher.Main.Dispatch(() => self.button).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.button = value).Wait(); } }
		public GUIStyle toggle { get { return Dispatcher.Main.Dispatch(() => self.toggle).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.toggle = value).Wait(); } }
		public GUIStyle window { get { return Dispatcher.Main.Dispatch(() => self.window).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.window = value).Wait(); } }
		public GUIStyle horizontalSlider { get { return Dispatcher.Main.Dispatch(() => self.horizontalSlider).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.horizontalSlider = value).Wait(); } }
		public GUIStyle horizontalSliderThumb { get { return Dispatcher.Main.Dispatch(() => self.horizontalSliderThumb).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.horizontalSliderThumb = value).Wait(); } }
		public GUIStyle verticalSlider { get { return Dispatcher.Main.Dispatch(() => self.verticalSlider).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.verticalSlider = value).Wait(); } }
		public GUIStyle verticalSliderThumb { get { return Dispatcher.Main.Dispatch(() => self.verticalSliderThumb).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.verticalSliderThumb = value).Wait(); } }
		public GUIStyle horizontalScrollbar { get { return Dispatcher.Main.Dispatch(() => self.horizontalScrollbar).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.horizontalScrollbar = value).Wait(); } }
		public GUIStyle horizontalScrollbarThumb { get { return Dispatcher.Main.Dispatch(() => self.horizontalScrollbarThumb).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.horizontalScrollbarThumb = value).Wait(); } }
		public GUIStyle horizontalScrollbarLeftButton { get { return Dispatcher.Main.Dispatch(() => self.horizontalScrollbarLeftButton).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.horizontalScrollbarLeftButton = value).Wait(); } }
		public GUIStyle horizontalScrollbarRightButton { get { return Dispatcher.Main.Dispatch(() => self.horizontalScrollbarRightButton).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.horizontalScrollbarRightButton = value).Wait(); } }
		public GUIStyle verticalScrollbar { get { return Dispatcher.Main.Dispatch(() => self.verticalScrollbar).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.verticalScrollbar = value).Wait(); } }
		public GUIStyle verticalScrollbarThumb { get { return Dispatcher.Main.Dispatch(() => self.verticalScrollbarThumb).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.verticalScrollbarThumb = value).Wait(); } }
		public GUIStyle verticalScrollbarUpButton { get { return Dispatcher.Main.Dispatch(() => self.verticalScrollbarUpButton).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.verticalScrollbarUpButton = value).Wait(); } }
		public GUIStyle verticalScrollbarDownButton { get { return Dispatcher.Main.Dispatch(() => self.verticalScrollbarDownButton).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.verticalScrollbarDownButton = value).Wait(); } }
		public GUIStyle scrollView { get { return Dispatcher.Main.Dispatch(() => self.scrollView).Wait<global::UnityEngine.GUIStyle>(); } set { Dispatcher.Main.Dispatch(() => self.scrollView = value).Wait(); } }
		/// <summary>
		/// The array comes back as it is from the wrapped skin, not wrapped, so its elements are
		/// raw UnityEngine.GUIStyle objects and using them bypasses the dispatcher.
		/// </summary>
		public UnityEngine.GUIStyle[] customStyles { get { return Dispatcher.Main.Dispatch(() => self.customStyles).Wait<global::UnityEngine.GUIStyle[]>(); } set { Dispatcher.Main.Dispatch(() => self.customStyles = value).Wait(); } }
		/// <summary>
		/// This property is read-only, because the wrapped property is only read here.
		/// </summary>
		public GUISettings settings { get { return Dispatcher.Main.Dispatch(() => self.settings).Wait<global::UnityEngine.GUISettings>(); } }
		public string name { get { return Dispatcher.Main.Dispatch(() => self.name).Wait<string>(); } set { Dispatcher.Main.Dispatch(() => self.name = value).Wait(); } }
		public HideFlags hideFlags { get { return Dispatcher.Main.Dispatch(() => self.hideFlags).Wait<HideFlags>(); } set { Dispatcher.Main.Dispatch(() => self.hideFlags = value).Wait(); } }
		/// <summary>
		/// styleName is captured by the lambda, so the lookup runs in the dispatched call with the
		/// caller's string.
		/// </summary>
		public GUIStyle GetStyle(string styleName) { global::UnityEngine.GUIStyle value = Dispatcher.Main.Dispatch(() => { return self.GetStyle(styleName); }).Wait<global::UnityEngine.GUIStyle>(); return value; }
		public GUIStyle FindStyle(string styleName) { global::UnityEngine.GUIStyle value = Dispatcher.Main.Dispatch(() => { return self.FindStyle(styleName); }).Wait<global::UnityEngine.GUIStyle>(); return value; }
		/// <summary>
		/// Only obtaining the enumerator is dispatched. MoveNext and Current are later called on
		/// the caller's own thread, not through the dispatcher.
		/// </summary>
		public IEnumerator GetEnumerator() { global::System.Collections.IEnumerator value = Dispatcher.Main.Dispatch(() => { return self.GetEnumerator(); }).Wait<global::System.Collections.IEnumerator>(); return value; }
		/// <summary>
		/// There is no result, so the untyped Wait is used just to block until the call has gone
		/// through.
		/// </summary>
		public void SetDirty() { Dispatcher.Main.Dispatch(() => { self.SetDirty(); }).Wait(); }
		/// <summary>
		/// A wrapper argument is unwrapped first, so the comparison is between raw skins. For
		/// example, two wrappers made from one skin compare that skin with itself and give true. A
		/// raw UnityEngine.GUISkin or any other object is passed through unchanged.
		/// </summary>
		public override bool Equals(object o) { bool value = Dispatcher.Main.Dispatch(() => { return self.Equals(o is GUISkin other ? other.self : o); }).Wait<bool>(); return value; }
		/// <summary>
		/// The hash is delegated to the wrapped skin, matching Equals: two wrappers over one skin
		/// give the same hash.
		/// </summary>
		public override int GetHashCode() { int value = Dispatcher.Main.Dispatch(() => { return self.GetHashCode(); }).Wait<int>(); return value; }
		/// <summary>
		/// This is delegated to the wrapped skin, so it identifies the skin, not the wrapper.
		/// </summary>
		public int GetInstanceID() { int value = Dispatcher.Main.Dispatch(() => { return self.GetInstanceID(); }).Wait<int>(); return value; }
		/// <summary>
		/// The string is produced in the dispatched call by the wrapped skin.
		/// </summary>
		public override string ToString() { string value = Dispatcher.Main.Dispatch(() => { return self.ToString(); }).Wait<string>(); return value; }
	}
}
