using UnityEngine;
using System.Collections.Generic;
using System.Text;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
    public class WWW
    {
        //We don't support constructors with static return values as that makes the ThreadSafe code so much more complicated
        #region Static methods

        public static string EscapeURL(string s)
        {
            // The lambda captures s, and Wait<string> holds the calling thread until the
            // dispatched call has produced the escaped string.
            string ret = Dispatcher.Main.Dispatch(() =>
            {
                return UnityEngine.WWW.EscapeURL(s);
            }).Wait<string>();
            return ret;
        }
        public static string EscapeURL(string s, Encoding e)
        {
            string ret = Dispatcher.Main.Dispatch(() =>
            {
                // Forwards the caller's Encoding unchanged, so escaping follows e rather than the
                // default used by the one-argument overload.
                return UnityEngine.WWW.EscapeURL(s, e);
            }).Wait<string>();
            return ret;
        }
        public static string UnEscapeURL(string s)
        {
            string ret = Dispatcher.Main.Dispatch(() =>
            {
                return UnityEngine.WWW.UnEscapeURL(s);
            }).Wait<string>();
            return ret;
        }
        public static string UnEscapeURL(string s, Encoding e)
        {
            string ret = Dispatcher.Main.Dispatch(() =>
            {
                return UnityEngine.WWW.UnEscapeURL(s, e);
            }).Wait<string>();
            return ret;
        }
        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            WWW ret = Dispatcher.Main.Dispatch(() =>
            {
                return UnityEngine.WWW.LoadFromCacheOrDownload(url, version);
            }).Wait<UnityEngine.WWW>();
            return ret;
        }

        #endregion

        #region Constructors

        public WWW(UnityEngine.WWW self)
        {
            // Stores the instance that every other member forwards to; it is not dispatched, so it
            // runs on whatever thread constructs the wrapper.
            this.self = self;
        }

        #endregion

        #region Conversions

        public static implicit operator UnityEngine.WWW(ThreadSafe.WWW value)
        {
            // Returns the wrapped object itself rather than a new one, so changes made through
            // either reference affect the same request.
            return value.self;
        }

        public static implicit operator ThreadSafe.WWW(UnityEngine.WWW value)
        {
            // Allocates a fresh wrapper on each conversion, so converting the same UnityEngine.WWW
            // twice gives two distinct wrappers that share one self.
            return new ThreadSafe.WWW(value);
        }

        #endregion

        /// <summary>
        /// Protected so that derived wrappers can forward further members through the same
        /// instance.
        /// </summary>
        protected UnityEngine.WWW self = null;

        #region Methods

        public void Dispose()
        {
            // Uses the untyped Wait because there is no result, but the caller still does not
            // continue until Dispose has run.
            Dispatcher.Main.Dispatch(() =>
            {
                self.Dispose();
            }).Wait();
        }

        public void InitWWW(string url, byte[] postData, string[] iHeaders)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                // Forwards all three arguments as captured; postData and iHeaders are passed by
                // reference, not duplicated.
                self.InitWWW(url, postData, iHeaders);
            }).Wait();
        }

        public AudioClip GetAudioClip(bool threeD)
        {
            AudioClip ret = Dispatcher.Main.Dispatch(() =>
            {
                // Each overload forwards its flags exactly, so the clip is built with the same
                // options the caller chose.
                return self.GetAudioClip(threeD);
            }).Wait<AudioClip>();
            return ret;
        }
        public AudioClip GetAudioClip(bool threeD, bool stream)
        {
            AudioClip ret = Dispatcher.Main.Dispatch(() =>
            {
                return self.GetAudioClip(threeD, stream);
            }).Wait<AudioClip>();
            return ret;
        }
        public AudioClip GetAudioClip(bool threeD, bool stream, UnityEngine.AudioType audioType)
        {
            AudioClip ret = Dispatcher.Main.Dispatch(() =>
            {
                return self.GetAudioClip(threeD, stream, audioType);
            }).Wait<AudioClip>();
            return ret;
        }
        public void LoadImageIntoTexture(Texture2D tex)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                // tex is filled in by the dispatched call, and the caller can read it once Wait
                // returns.
                self.LoadImageIntoTexture(tex);
            }).Wait();
        }
        public void LoadUnityWeb()
        {
            Dispatcher.Main.Dispatch(() =>
            {
                self.LoadUnityWeb();
            }).Wait();
        }
        #endregion

        #region Properties

        public Dictionary<string,string> responseHeaders
        {
            get
            {
                // The dictionary is obtained on the dispatched side and then used on the caller's
                // thread; this wrapper does not guard it afterwards.
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.responseHeaders;
                }).Wait<Dictionary<string, string>>();
            }
        }
        public string text
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.text;
                }).Wait<string>();
            }
        }
        public string data
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.data;
                }).Wait<string>();
            }
        }
        public byte[] bytes
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    // Like the other getters, each read is a separate dispatch, so reading bytes
                    // and then size costs two round trips.
                    return self.bytes;
                }).Wait<byte[]>();
            }
        }
        public int size
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.size;
                }).Wait<int>();
            }
        }
        public string error
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.error;
                }).Wait<string>();
            }
        }
        public Texture2D texture
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.texture;
                }).Wait<Texture2D>();
            }
        }
        public Texture2D textureNonReadable
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.textureNonReadable;
                }).Wait<Texture2D>();
            }
        }
        public AudioClip audioClip
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.audioClip;
                }).Wait<AudioClip>();
            }
        }
        public MovieTexture movie
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.movie;
                }).Wait<MovieTexture>();
            }
        }
        public bool isDone
        {
            get
            {
                // Polling isDone in a loop costs one dispatch per read. A later read such as text
                // or error is another dispatch, so the request's state can change between the two.
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.isDone;
                }).Wait<bool>();
            }
        }
        public float progress
        {
            get
            {
                // The value is the one seen when the dispatched lambda ran, so it may already be
                // out of date when the caller receives it.
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.progress;
                }).Wait<float>();
            }
        }
        public float uploadProgress
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.uploadProgress;
                }).Wait<float>();
            }
        }
        public AudioClip oggVorbis
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.oggVorbis;
                }).Wait<AudioClip>();
            }
        }
        public string url
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.url;
                }).Wait<string>();
            }
        }
        public AssetBundle assetBundle
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.assetBundle;
                }).Wait<AssetBundle>();
            }
        }
        public UnityEngine.ThreadPriority threadPriority
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.threadPriority;
                }).Wait<UnityEngine.ThreadPriority>();
            }
            set
            {
                Dispatcher.Main.Dispatch(() =>
                {
                    // The assignment expression also yields the assigned value, which makes this a
                    // value-returning lambda like the getters; the untyped Wait discards that
                    // value.
                    return self.threadPriority = value;
                }).Wait();
            }
        }

        #endregion
    }
}
