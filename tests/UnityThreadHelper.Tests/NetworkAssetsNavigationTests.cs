/*
 * Checks that the ThreadSafe wrappers for networking, WWW, asset bundles, navigation, type lookup,
 * screenshots and ActionScript pass each read, write and call through to the UnityEngine object
 * they wrap. Each test builds engine objects first and then turns them into wrappers inside a
 * delegate handed to MainThread.Run. It stores what the wrappers return in captured locals and,
 * after the run, asserts on those locals and on the engine objects directly. Those assertions read
 * locals assigned inside the delegate, so they rely on MainThread.Run having finished it before it
 * returns. Assert.Same checks show that going from engine object to wrapper and back yields the
 * very engine instance.
 */
using System;
using System.Text;
using UnityThreading.ThreadSafe;
using Xunit;

namespace UnityThreading.Tests
{
	public class NetworkAssetsNavigationTests
	{
		[Fact]
		public void NetworkViewSettingsSetOnAWorkerAndAWwwReadThereAreWhatTheEngineObjectsHold()
		{
			var scene = new UnityEngine.GameObject();
			var engineView = scene.AddComponent<UnityEngine.NetworkView>();
			var engineTransform = scene.AddComponent<UnityEngine.Transform>();
			var engineWww = new UnityEngine.WWW { url = "file:///tmp/readme.txt", text = "hello", bytes = new byte[] { 1, 2 }, isDone = true };
			int group = 0;
			UnityEngine.NetworkStateSynchronization sync = 0;
			ThreadSafe.Component observed = null;
			ThreadSafe.Transform transform = null;
			string text = null;
			byte[] bytes = null;
			bool done = false;
			NetworkView missing = null;
			// Starts as a real view so the later null assertion proves two things: the assignment
			// inside the delegate ran, and turning a null wrapper back into an engine view gives
			// null rather than leaving the old value.
			UnityEngine.NetworkView missingView = engineView;
			MainThread.Run(() =>
			{
				NetworkView view = engineView;
				// A default NetworkViewID matches no view, so Find hands back a null wrapper.
				missing = NetworkView.Find(new UnityEngine.NetworkViewID());
				missingView = missing;
				view.group = 3;
				view.stateSynchronization = (UnityEngine.NetworkStateSynchronization)2;
				// The observed component goes in as a wrapper, yet the assertions show the engine
				// view ends up holding engineTransform itself.
				view.observed = new ThreadSafe.Component(engineTransform);
				group = view.group;
				sync = view.stateSynchronization;
				observed = view.observed;
				// The transform is read through the view wrapper and comes back as a wrapper
				// around the same engineTransform, as the Same check after the run shows.
				transform = view.transform;
				WWW www = engineWww;
				text = www.text;
				bytes = www.bytes;
				done = www.isDone;
			});
			Assert.Null(missing);
			Assert.Null(missingView);
			Assert.Equal(3, group);
			// Each value is checked twice, once as the wrapper read it back and once as the engine
			// object holds it, so a wrapper that only kept the value locally would fail here.
			Assert.Equal(3, engineView.group);
			Assert.Equal((UnityEngine.NetworkStateSynchronization)2, sync);
			Assert.Equal((UnityEngine.NetworkStateSynchronization)2, engineView.stateSynchronization);
			Assert.Same(engineTransform, engineView.observed);
			Assert.Same(engineTransform, (UnityEngine.Component)observed);
			Assert.Same(engineTransform, (UnityEngine.Transform)transform);
			Assert.Equal("hello", text);
			// Same, not Equal: the byte array reaches the caller as the engine's own instance.
			Assert.Same(engineWww.bytes, bytes);
			Assert.True(done);
		}

		/// <summary>
		/// The arguments array must reach the engine as the same instance, and the name and RPCMode
		/// value must arrive unchanged.
		/// </summary>
		[Fact]
		public void NetworkViewRpcReachesTheEngineWithItsNameModeAndArguments()
		{
			var engineView = new UnityEngine.GameObject().AddComponent<UnityEngine.NetworkView>();
			var args = new object[] { 7, "hit" };
			MainThread.Run(() => new NetworkView(engineView).RPC("Damage", (UnityEngine.RPCMode)3, args));
			Assert.Equal("Damage", engineView.rpcName);
			Assert.Equal((UnityEngine.RPCMode)3, engineView.rpcMode);
			Assert.Same(args, engineView.rpcArgs);
		}

		/// <summary>
		/// Runs Serialize twice against one engine stream: first with isWriting set, so count 5 and
		/// position (1,2,3) go into it, then with isReading set, so they come back out.
		/// </summary>
		[Fact]
		public void BitStreamSerializeWritesTheValueWhenTheStreamWritesAndHandsItBackWhenItReads()
		{
			var engineStream = new UnityEngine.BitStream { isWriting = true };
			int count = 5;
			var position = new UnityEngine.Vector3(1, 2, 3);
			MainThread.Run(() =>
			{
				BitStream stream = engineStream;
				stream.Serialize(ref count);
				stream.Serialize(ref position);
			});
			engineStream.isWriting = false;
			engineStream.isReading = true;
			// Zeroing the locals before the read pass means the final assertions can only pass if
			// the values came back from the stream.
			count = 0;
			position = default;
			MainThread.Run(() =>
			{
				BitStream stream = engineStream;
				stream.Serialize(ref count);
				stream.Serialize(ref position);
			});
			Assert.Equal(5, count);
			Assert.Equal(new UnityEngine.Vector3(1, 2, 3), position);
		}

		/// <summary>
		/// The expected strings trace the encoding: in "a b&amp;c" the space becomes + and &amp;
		/// becomes %26, and under Latin1 ü, / and ? become %fc, %2f and %3f in lower-case hex;
		/// UnEscapeURL reverses both.
		/// </summary>
		[Fact]
		public void WwwEscapeUrlAndUnEscapeUrlGiveBackTheEnginesAnswer()
		{
			string escaped = null, escapedLatin1 = null, unescaped = null, unescapedLatin1 = null;
			MainThread.Run(() =>
			{
				escaped = WWW.EscapeURL("a b&c");
				escapedLatin1 = WWW.EscapeURL("ü/?", Encoding.Latin1);
				unescaped = WWW.UnEscapeURL("a+b%26c");
				unescapedLatin1 = WWW.UnEscapeURL("%fc%2f%3f", Encoding.Latin1);
			});
			Assert.Equal("a+b%26c", escaped);
			Assert.Equal("%fc%2f%3f", escapedLatin1);
			Assert.Equal("a b&c", unescaped);
			Assert.Equal("ü/?", unescapedLatin1);
		}

		[Fact]
		public void AnAssetLoadedFromABundleOnAWorkerIsTheBundlesObjectAndItsTextReadsBack()
		{
			var engineText = new UnityEngine.TextAsset { name = "readme", text = "hello", bytes = new byte[] { 1, 2 } };
			var engineBundle = new UnityEngine.AssetBundle { assets = new UnityEngine.Object[] { engineText } };
			bool contains = false, containsMissing = true;
			ThreadSafe.Object loaded = null;
			string text = null;
			byte[] bytes = null;
			MainThread.Run(() =>
			{
				AssetBundle bundle = engineBundle;
				contains = bundle.Contains("readme");
				// The local starts true, so a name that isn't in the bundle must actively give
				// false.
				containsMissing = bundle.Contains("missing");
				loaded = bundle.Load("readme");
				// The wrapper is turned back into an engine Object, cast down to TextAsset and
				// converted into the TextAsset wrapper, so text and bytes are read through the
				// wrapper type.
				TextAsset asset = (UnityEngine.TextAsset)(UnityEngine.Object)loaded;
				text = asset.text;
				bytes = asset.bytes;
			});
			Assert.True(contains);
			Assert.False(containsMissing);
			Assert.Same(engineText, (UnityEngine.Object)loaded);
			Assert.Equal("hello", text);
			Assert.Same(engineText.bytes, bytes);
		}

		/// <summary>
		/// Both assets share the name readme and the plain Object comes first, so the typed Load
		/// must pass over it by type to return engineText. LoadAll(type) likewise keeps only the
		/// TextAsset, while plain LoadAll keeps both in bundle order.
		/// </summary>
		[Fact]
		public void AssetBundleLoadAllAndTypedLoadAnswerFromWhatTheBundleHolds()
		{
			var engineText = new UnityEngine.TextAsset { name = "readme" };
			var engineObject = new UnityEngine.Object { name = "readme" };
			var engineBundle = new UnityEngine.AssetBundle { assets = new UnityEngine.Object[] { engineObject, engineText } };
			UnityEngine.Object[] all = null, texts = null;
			ThreadSafe.Object loaded = null;
			MainThread.Run(() =>
			{
				AssetBundle bundle = engineBundle;
				all = bundle.LoadAll();
				texts = bundle.LoadAll(typeof(UnityEngine.TextAsset));
				loaded = bundle.Load("readme", typeof(UnityEngine.TextAsset));
			});
			Assert.Equal(new UnityEngine.Object[] { engineObject, engineText }, all);
			Assert.Equal(new UnityEngine.Object[] { engineText }, texts);
			Assert.Same(engineText, (UnityEngine.Object)loaded);
		}

		[Fact]
		public void LoadAsyncHandsBackARequestWhoseAssetIsTheLoadedObjectAndWhosePriorityRoundTrips()
		{
			var engineText = new UnityEngine.TextAsset { name = "readme" };
			var engineBundle = new UnityEngine.AssetBundle { assets = new UnityEngine.Object[] { engineText } };
			UnityEngine.AssetBundleRequest engineRequest = null;
			ThreadSafe.Object asset = null;
			int requestPriority = 0, operationPriority = 0;
			bool done = false;
			float progress = 0;
			MainThread.Run(() =>
			{
				AssetBundleRequest request = new AssetBundle(engineBundle).LoadAsync("readme", typeof(UnityEngine.TextAsset));
				asset = request.asset;
				request.priority = 2;
				requestPriority = request.priority;
				engineRequest = request;
				// The engine request is wrapped a second time as an AsyncOperation. Priority 2 is
				// written through the request wrapper and 4 through the operation wrapper, and the
				// engine request ending at 4 shows both write to one object.
				AsyncOperation operation = (UnityEngine.AsyncOperation)engineRequest;
				operation.priority = 4;
				operationPriority = operation.priority;
				// isDone is true and progress is 1 straight after LoadAsync, with no waiting in
				// between.
				done = operation.isDone;
				progress = operation.progress;
			});
			Assert.Same(engineText, (UnityEngine.Object)asset);
			Assert.Equal(2, requestPriority);
			Assert.Equal(4, operationPriority);
			Assert.Equal(4, engineRequest.priority);
			Assert.True(done);
			Assert.Equal(1f, progress);
		}

		[Fact]
		public void AnAgentsDestinationSpeedAndPathSetOnAWorkerAreWhatTheEngineAgentHoldsAndLayerCostReadsBack()
		{
			var engineAgent = new UnityEngine.GameObject().AddComponent<UnityEngine.NavMeshAgent>();
			var enginePath = new UnityEngine.NavMeshPath();
			UnityEngine.Vector3 destination = default, destinationAfterSet = default;
			float speed = 0, cost = 0;
			bool set = false;
			UnityEngine.NavMeshPath path = null;
			MainThread.Run(() =>
			{
				NavMeshAgent agent = engineAgent;
				agent.destination = new UnityEngine.Vector3(1, 0, 2);
				destination = agent.destination;
				agent.speed = 3.5f;
				speed = agent.speed;
				// Path is compared with Assert.Same, so the agent hands back the exact NavMeshPath
				// it was given.
				agent.path = enginePath;
				path = agent.path;
				// SetDestination must both return true and replace the destination set earlier,
				// changing (1,0,2) to (4,0,5).
				set = agent.SetDestination(new UnityEngine.Vector3(4, 0, 5));
				destinationAfterSet = agent.destination;
				// Layer cost is set through a static method, so it is read back through the
				// wrapper and checked again on the engine NavMesh class afterwards.
				NavMesh.SetLayerCost(2, 7.5f);
				cost = NavMesh.GetLayerCost(2);
			});
			Assert.Equal(new UnityEngine.Vector3(1, 0, 2), destination);
			Assert.Equal(3.5f, speed);
			Assert.Equal(3.5f, engineAgent.speed);
			Assert.Same(enginePath, path);
			Assert.Same(enginePath, engineAgent.path);
			Assert.True(set);
			Assert.Equal(new UnityEngine.Vector3(4, 0, 5), destinationAfterSet);
			Assert.Equal(7.5f, cost);
			Assert.Equal(7.5f, UnityEngine.NavMesh.GetLayerCost(2));
		}

		/// <summary>
		/// The last argument of each query must show up as the hit's mask, and SamplePosition's
		/// maximum distance 2.5 as its distance. The ray hit lands at target, while the edge and
		/// sample hits stay at source.
		/// </summary>
		[Fact]
		public void NavMeshQueriesHandBackTheirHit()
		{
			var source = new UnityEngine.Vector3(1, 0, 1);
			var target = new UnityEngine.Vector3(5, 0, 5);
			UnityEngine.NavMeshHit rayHit = default, edgeHit = default, sampleHit = default;
			bool rayResult = false, edgeResult = false, sampleResult = false;
			MainThread.Run(() =>
			{
				rayResult = NavMesh.Raycast(source, target, out rayHit, 3);
				edgeResult = NavMesh.FindClosestEdge(source, out edgeHit, 5);
				sampleResult = NavMesh.SamplePosition(source, out sampleHit, 2.5f, 6);
			});
			Assert.True(rayResult && edgeResult && sampleResult);
			Assert.Equal(target, rayHit.position);
			Assert.Equal(3, rayHit.mask);
			Assert.Equal(source, edgeHit.position);
			Assert.Equal(5, edgeHit.mask);
			Assert.Equal(source, sampleHit.position);
			Assert.Equal(2.5f, sampleHit.distance);
			Assert.Equal(6, sampleHit.mask);
		}

		[Fact]
		public void TypesFindAnEngineTypeOrGiveNullAndAnAttributesToStringReadsTheRule()
		{
			var engineAttribute = new UnityEngineInternal.TypeInferenceRuleAttribute { rule = "TypeReferencedByFirstArgument" };
			// missing starts non-null, so the null assertion proves GetType answered null for a
			// type name it can't find.
			Type found = null, missing = typeof(object);
			string rule = null;
			MainThread.Run(() =>
			{
				found = Types.GetType("UnityEngine.Vector3", "UnityEngine");
				missing = Types.GetType("UnityEngine.NoSuchType", "UnityEngine");
				rule = new TypeInferenceRuleAttribute(engineAttribute).ToString();
			});
			Assert.Same(typeof(UnityEngine.Vector3), found);
			Assert.Null(missing);
			Assert.Equal("TypeReferencedByFirstArgument", rule);
		}

		[Fact]
		public void ReproductionAndActionScriptReachTheEngineWithTheirArgumentsAndHandBackItsAnswer()
		{
			// The count is read before the run, so the check is on a rise of exactly one, whatever
			// earlier tests captured.
			var screenshots = UnityEngineInternal.Reproduction.screenshotCount;
			var arguments = new object[] { "x", 1 };
			int answer = 0;
			MainThread.Run(() =>
			{
				Reproduction.CaptureScreenshot();
				ActionScript.Import("flash.display");
				ActionScript.Statement("{0} = {1};", arguments);
				// The expected 42 is "{0}{1}" filled with 4 and 2, handed back as an int.
				answer = ActionScript.Expression<int>("{0}{1}", 4, 2);
			});
			Assert.Equal(screenshots + 1, UnityEngineInternal.Reproduction.screenshotCount);
			Assert.Equal("flash.display", UnityEngine.Flash.ActionScript.package);
			Assert.Equal("{0} = {1};", UnityEngine.Flash.ActionScript.formatString);
			Assert.Same(arguments, UnityEngine.Flash.ActionScript.arguments);
			Assert.Equal(42, answer);
		}
	}
}
