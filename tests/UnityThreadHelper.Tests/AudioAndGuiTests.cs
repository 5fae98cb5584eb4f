/*
 * Checks that wrappers for audio, GUI skin, style, text, text editor and context menu objects read
 * and write the engine objects made on the test thread. The wrappers are used on a worker inside
 * MainThread.Run. Each test copies values into locals in the worker and asserts them only after
 * Run has joined that worker. Values are checked both as seen through the wrapper and directly on
 * the engine object, so a value kept only in the wrapper fails.
 */
using Xunit;

namespace UnityThreading.Tests
{
	public class AudioAndGuiTests
	{
		[Fact]
		public void AudioFiltersSetOnAWorkerReachTheEngineAndTheListenerHandsBackSamples()
		{
			var gameObject = new UnityEngine.GameObject();
			var engineEcho = gameObject.AddComponent<UnityEngine.AudioEchoFilter>();
			var engineDistortion = gameObject.AddComponent<UnityEngine.AudioDistortionFilter>();
			var engineSource = gameObject.AddComponent<UnityEngine.AudioSource>();
			float delay = 0, wetMix = 0, distortionLevel = 0;
			UnityEngine.AudioSource source = null;
			float[] samples = null;
			MainThread.Run(() =>
			{
				ThreadSafe.AudioEchoFilter echo = engineEcho;
				ThreadSafe.AudioDistortionFilter distortion = engineDistortion;
				echo.delay = 250;
				echo.wetMix = 0.5f;
				distortion.distortionLevel = 0.8f;
				delay = echo.delay;
				wetMix = echo.wetMix;
				distortionLevel = distortion.distortionLevel;
				// Expected to be the AudioSource added to the same GameObject, so echo.audio must
				// reach that engine source rather than a new one.
				source = echo.audio;
				// The test expects an array of exactly the 1024 samples asked for.
				samples = ThreadSafe.AudioListener.GetOutputData(1024, 0);
			});
			Assert.Equal(250, delay);
			Assert.Equal(0.5f, wetMix);
			Assert.Equal(0.8f, distortionLevel);
			Assert.Equal(250, engineEcho.delay);
			Assert.Equal(0.5f, engineEcho.wetMix);
			Assert.Equal(0.8f, engineDistortion.distortionLevel);
			Assert.Same(engineSource, source);
			Assert.Equal(1024, samples.Length);
		}

		[Fact]
		public void ListenerVolumeAndPauseRoundTripThroughTheStaticProperties()
		{
			float volume = 0;
			bool pause = false;
			MainThread.Run(() =>
			{
				ThreadSafe.AudioListener.volume = 0.25f;
				ThreadSafe.AudioListener.pause = true;
				volume = ThreadSafe.AudioListener.volume;
				pause = ThreadSafe.AudioListener.pause;
			});
			Assert.Equal(0.25f, volume);
			Assert.True(pause);
			// The second pair reads the engine's statics directly, showing the wrapper's static
			// setters kept no copy of their own.
			Assert.Equal(0.25f, UnityEngine.AudioListener.volume);
			Assert.True(UnityEngine.AudioListener.pause);
		}

		[Fact]
		public void SpectrumHasTheAskedLengthAndTheFillOverloadsFillTheCallersArray()
		{
			float[] spectrum = null;
			var output = new float[4];
			var filledSpectrum = new float[8];
			MainThread.Run(() =>
			{
				spectrum = ThreadSafe.AudioListener.GetSpectrumData(64, 0, default);
				ThreadSafe.AudioListener.GetOutputData(output, 1);
				ThreadSafe.AudioListener.GetSpectrumData(filledSpectrum, 2, default);
			});
			Assert.Equal(64, spectrum.Length);
			// Each filled sample is expected to equal the channel passed, 1 here and 2 for the
			// spectrum, which shows the caller's own arrays were filled in place.
			Assert.All(output, sample => Assert.Equal(1f, sample));
			Assert.All(filledSpectrum, sample => Assert.Equal(2f, sample));
		}

		[Fact]
		public void SkinStylesComeBackAsWrappersAndAStyleAndAGuiTextSetOnAWorkerReachTheEngine()
		{
			var title = new UnityEngine.GUIStyle { name = "title" };
			var engineSkin = new UnityEngine.GUISkin { button = new UnityEngine.GUIStyle(), customStyles = new[] { title } };
			var engineText = new UnityEngine.GameObject().AddComponent<UnityEngine.GUIText>();
			var state = new UnityEngine.GUIStyleState();
			UnityEngine.GUIStyle button = null, got = null, found = null;
			UnityEngine.GUIStyleState normal = null;
			string name = null, text = null;
			int fontSize = 0;
			bool equalsItself = false, equalsAnotherWrapper = false;
			MainThread.Run(() =>
			{
				ThreadSafe.GUISkin skin = engineSkin;
				equalsItself = skin.Equals(skin);
				// A second wrapper around the same skin must still compare equal, so equality
				// follows the engine object, not the wrapper reference.
				equalsAnotherWrapper = skin.Equals(new ThreadSafe.GUISkin(engineSkin));
				ThreadSafe.GUIStyle style = skin.button;
				style.name = "big button";
				style.fontSize = 24;
				style.normal = state;
				button = style;
				name = style.name;
				fontSize = style.fontSize;
				normal = style.normal;
				// Both lookups must find the custom style named "title" given to the skin at
				// setup.
				got = skin.GetStyle("title");
				found = skin.FindStyle("title");
				ThreadSafe.GUIText guiText = engineText;
				guiText.text = "Score: 10";
				text = guiText.text;
			});
			Assert.True(equalsItself);
			Assert.True(equalsAnotherWrapper);
			Assert.Same(engineSkin.button, button);
			Assert.Equal("big button", name);
			Assert.Equal(24, fontSize);
			Assert.Same(state, normal);
			Assert.Equal("big button", engineSkin.button.name);
			Assert.Equal(24, engineSkin.button.fontSize);
			Assert.Same(state, engineSkin.button.normal);
			Assert.Same(title, got);
			Assert.Same(title, found);
			Assert.Equal("Score: 10", text);
			Assert.Equal("Score: 10", engineText.text);
		}

		[Fact]
		public void TextEditorStateRoundTripsAndInsertReachesTheEngineText()
		{
			var engineEditor = new UnityEngine.TextEditor();
			var content = new UnityEngine.GUIContent { text = "Helo" };
			UnityEngine.GUIContent readContent = null;
			int pos = 0, selectPos = 0;
			MainThread.Run(() =>
			{
				ThreadSafe.TextEditor editor = engineEditor;
				editor.content = content;
				editor.pos = 3;
				editor.selectPos = 1;
				readContent = editor.content;
				pos = editor.pos;
				selectPos = editor.selectPos;
				// Inserting 'l' at pos 3 of "Helo" gives "Hel" + "l" + "o" = "Hello", the text the
				// last assert checks on the shared content.
				editor.Insert('l');
			});
			Assert.Same(content, readContent);
			Assert.Equal(3, pos);
			Assert.Equal(1, selectPos);
			Assert.Same(content, engineEditor.content);
			Assert.Equal(3, engineEditor.pos);
			Assert.Equal(1, engineEditor.selectPos);
			Assert.Equal("Hello", content.text);
		}

		[Fact]
		public void ContextMenuItemIsTheOneGivenToTheAttribute()
		{
			// The wrapper is made on the test thread before Run; only the menuItem read happens on
			// the worker.
			ThreadSafe.ContextMenu menu = new UnityEngine.ContextMenu("Reset Score");
			string item = null;
			MainThread.Run(() => { item = menu.menuItem; });
			Assert.Equal("Reset Score", item);
		}
	}
}
