// A plain stand-in for the Unity engine API, not the engine: network views, bit streams and the web.
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
	public class BitStream
	{
		readonly Queue<object> values = new Queue<object>();

		public bool isReading { get; set; }
		public bool isWriting { get; set; }

		void SerializeValue<T>(ref T value)
		{
			// Keeps values boxed in an in-memory queue here, so reads return earlier writes in
			// order, and nothing happens when neither flag is set; Unity reads and writes network
			// packet data.
			if (isWriting)
				values.Enqueue(value);
			else if (isReading)
				value = (T)values.Dequeue();
		}

		public void Serialize(ref bool value)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref char value)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref short value)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref int value)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref float value)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref float value, float maxDelta)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref Quaternion value)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref Quaternion value, float maxDelta)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref Vector3 value)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref Vector3 value, float maxDelta)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref NetworkPlayer value)
		{
			SerializeValue(ref value);
		}

		public void Serialize(ref NetworkViewID viewID)
		{
			SerializeValue(ref viewID);
		}
	}

	public struct NetworkPlayer
	{
	}

	public enum NetworkStateSynchronization
	{
	}

	public class NetworkView : Behaviour
	{
		public Component observed { get; set; }
		public NetworkStateSynchronization stateSynchronization { get; set; }
		public NetworkViewID viewID { get; set; }
		public int group { get; set; }
		public bool isMine { get; set; }
		public NetworkPlayer owner { get; set; }
		public string rpcName { get; set; }
		public RPCMode rpcMode { get; set; }
		public object[] rpcArgs { get; set; }

		public static NetworkView Find(NetworkViewID viewID)
		{
			return default;
		}

		public void RPC(string name, RPCMode mode, object[] args)
		{
			// Only records the last call here; Unity sends the call to the receivers the mode
			// selects.
			rpcName = name;
			rpcMode = mode;
			rpcArgs = args;
		}

		/// <summary>
		/// Does nothing here; Unity sends the call to that player.
		/// </summary>
		public void RPC(string name, NetworkPlayer target, object[] args)
		{
		}

		public bool SetScope(NetworkPlayer player, bool relevancy)
		{
			return default;
		}
	}

	public struct NetworkViewID
	{
	}

	public enum RPCMode
	{
	}

	public enum ThreadPriority
	{
	}

	public class WWW
	{
		public Dictionary<string,string> responseHeaders { get; set; }
		public string text { get; set; }
		public string data { get; set; }
		public byte[] bytes { get; set; }
		public int size { get; set; }
		public string error { get; set; }
		public Texture2D texture { get; set; }
		public Texture2D textureNonReadable { get; set; }
		public AudioClip audioClip { get; set; }
		public MovieTexture movie { get; set; }
		public bool isDone { get; set; }
		public float progress { get; set; }
		public float uploadProgress { get; set; }
		public AudioClip oggVorbis { get; set; }
		public string url { get; set; }
		public AssetBundle assetBundle { get; set; }
		public ThreadPriority threadPriority { get; set; }

		public static string EscapeURL(string s)
		{
			return EscapeURL(s, Encoding.UTF8);
		}

		public static string EscapeURL(string s, Encoding e)
		{
			return System.Web.HttpUtility.UrlEncode(s, e);
		}

		public static string UnEscapeURL(string s)
		{
			return UnEscapeURL(s, Encoding.UTF8);
		}

		public static string UnEscapeURL(string s, Encoding e)
		{
			return System.Web.HttpUtility.UrlDecode(s, e);
		}

		public static WWW LoadFromCacheOrDownload(string url, int version)
		{
			return default;
		}

		public void Dispose()
		{
		}

		public void InitWWW(string url, byte[] postData, string[] iHeaders)
		{
		}

		public AudioClip GetAudioClip(bool threeD)
		{
			return default;
		}

		public AudioClip GetAudioClip(bool threeD, bool stream)
		{
			return default;
		}

		public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType)
		{
			return default;
		}

		public void LoadImageIntoTexture(Texture2D tex)
		{
		}

		public void LoadUnityWeb()
		{
		}
	}
}
