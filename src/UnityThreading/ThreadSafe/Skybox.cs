/*
 * Wraps a UnityEngine.Skybox so code off the main thread can read and change it: every property
 * and method builds a lambda that touches the wrapped Unity object, hands it to
 * Dispatcher.Main.Dispatch, and calls Wait, typed by the expected result where there is one.
 * Getters and queries return Unity objects such as Material, Transform or Component arrays
 * themselves, not wrappers. Equals and GetHashCode both defer to the wrapped object, so two
 * wrappers of one skybox compare and hash alike. The implicit conversions let callers pass either
 * type where the other is expected.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using UnityEngine;

using UnityThreading;

namespace UnityThreading.ThreadSafe
{
    public class Skybox
    {
        /// <summary>
        /// The wrapped Unity skybox; apart from the conversion operator, members touch it only
        /// inside dispatched lambdas.
        /// </summary>
        protected UnityEngine.Skybox self;
        public Skybox(UnityEngine.Skybox self)
        {
            this.self = self;
        }

        /// <summary>
        /// value is dereferenced directly, so a null wrapper cannot be converted; converting a
        /// wrapper back yields the same Unity object it was built from.
        /// </summary>
        public static implicit operator UnityEngine.Skybox(Skybox value)
        {
            return value.self;
        }

        /// <summary>
        /// A new wrapper is made on every conversion, so reference comparison between wrappers
        /// fails; use Equals, which compares the wrapped objects.
        /// </summary>
        public static implicit operator Skybox(UnityEngine.Skybox value)
        {
            return new Skybox(value);
        }

        // Properties
        public Material material
        {
            // Returns the Material object itself, so later calls on it are not routed through the
            // dispatcher.
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.material;
                }).Wait<Material>();
            }
            set
            {
                // The assignment expression yields the assigned value, so the lambda returns it;
                // the untyped Wait discards that value and the setter just waits on the dispatched
                // assignment.
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.material = value;
                }).Wait();
            }
        }

        public bool enabled
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.enabled;
                }).Wait<bool>();
            }
            set
            {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.enabled = value;
                }).Wait();
            }
        }

        public Transform transform
        {
            get
            {
                // This and the accessors below return whatever the Unity shortcut property
                // returns, which is null when the game object has no component of that kind; the
                // cast keeps the lambda's result matching the type argument of Wait.
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (Transform)self.transform;
                }).Wait<Transform>();
            }
        }

        public Rigidbody rigidbody
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (Rigidbody)self.rigidbody;
                }).Wait<Rigidbody>();
            }
        }

        public Camera camera
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (Camera)self.camera;
                }).Wait<Camera>();
            }
        }

        public Light light
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (Light)self.light;
                }).Wait<Light>();
            }
        }

        public Animation animation
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (Animation)self.animation;
                }).Wait<Animation>();
            }
        }

        public ConstantForce constantForce
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (ConstantForce)self.constantForce;
                }).Wait<ConstantForce>();
            }
        }

        public Renderer renderer
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (Renderer)self.renderer;
                }).Wait<Renderer>();
            }
        }

        public AudioSource audio
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (AudioSource)self.audio;
                }).Wait<AudioSource>();
            }
        }

        public GUIText guiText
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (GUIText)self.guiText;
                }).Wait<GUIText>();
            }
        }

        public NetworkView networkView
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (NetworkView)self.networkView;
                }).Wait<NetworkView>();
            }
        }

        public GUIElement guiElement
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (GUIElement)self.guiElement;
                }).Wait<GUIElement>();
            }
        }

        public GUITexture guiTexture
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (GUITexture)self.guiTexture;
                }).Wait<GUITexture>();
            }
        }

        public Collider collider
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (Collider)self.collider;
                }).Wait<Collider>();
            }
        }

        public HingeJoint hingeJoint
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (HingeJoint)self.hingeJoint;
                }).Wait<HingeJoint>();
            }
        }

        public ParticleEmitter particleEmitter
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (ParticleEmitter)self.particleEmitter;
                }).Wait<ParticleEmitter>();
            }
        }

        public ParticleSystem particleSystem
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return (ParticleSystem)self.particleSystem;
                }).Wait<ParticleSystem>();
            }
        }

        public GameObject gameObject
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    // Returns the owning GameObject unwrapped, so calls made on it later run on
                    // the caller's own thread.
                    return (GameObject)self.gameObject;
                }).Wait<GameObject>();
            }
        }

        public bool active
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.active;
                }).Wait<bool>();
            }
            set
            {
                Dispatcher.Main.Dispatch(() =>
                {
                    // Assigns the Unity active property of the wrapped component; the new state is
                    // in place once the dispatched lambda has run.
                    return self.active = value;
                }).Wait();
            }
        }

        public String tag
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.tag;
                }).Wait<String>();
            }
            set
            {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.tag = value;
                }).Wait();
            }
        }

        public String name
        {
            get
            {
                return Dispatcher.Main.Dispatch(() =>
                {
                    // Strings are immutable, so the returned name stays as it was when the getter
                    // ran.
                    return self.name;
                }).Wait<String>();
            }
            set
            {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.name = value;
                }).Wait();
            }
        }

        public HideFlags hideFlags
        {
            get
            {
                // HideFlags is an enum, so the value returned by Wait<HideFlags> is a copy that
                // does not follow later changes.
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.hideFlags;
                }).Wait<HideFlags>();
            }
            set
            {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.hideFlags = value;
                }).Wait();
            }
        }


        // Functions
        public Component GetComponent(Type type)
        {
            // Looks up by runtime Type; Unity's GetComponent gives null when no such component is
            // attached, and that null passes through Wait unchanged.
            var result =  Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponent(type);
            }).Wait<Component>();
            return result;
        }

        public T GetComponent<T>() where T : UnityEngine.Component
        {
            // Dispatch<T> names the lambda's result type explicitly; the constraint limits T to
            // Unity components so Unity's generic overload applies.
            var result =  Dispatcher.Main.Dispatch<T>(() =>
            {
                return self.GetComponent<T>();
            }).Wait<T>();
            return result;
        }

        public Component GetComponent(String type)
        {
            // The string overload matches by type name rather than by Type object, so a misspelt
            // name just yields null.
            var result =  Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponent(type);
            }).Wait<Component>();
            return result;
        }

        public Component GetComponentInChildren(Type t)
        {
            // Searches the wrapped object and then its children; only the first match found is
            // returned.
            var result =  Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentInChildren(t);
            }).Wait<Component>();
            return result;
        }

        public T GetComponentInChildren<T>() where T : UnityEngine.Component
        {
            var result =  Dispatcher.Main.Dispatch<T>(() =>
            {
                return self.GetComponentInChildren<T>();
            }).Wait<T>();
            return result;
        }

        public UnityEngine.Component[] GetComponentsInChildren(Type t)
        {
            // Returns all matches as one array built inside the dispatched lambda; each element is
            // the Unity component itself.
            var result = Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentsInChildren(t);
            }).Wait<UnityEngine.Component[]>();
            return result;
        }

        public UnityEngine.Component[] GetComponentsInChildren(Type t, bool includeInactive)
        {
            // includeInactive is captured by the lambda and passed on, so inactive children are
            // included only when it is true.
            var result =  Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentsInChildren(t, includeInactive);
            }).Wait<UnityEngine.Component[]>();
            return result;
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : UnityEngine.Component
        {
            var result = Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentsInChildren<T>(includeInactive);
            }).Wait<T[]>();
            return result;
        }

        public T[] GetComponentsInChildren<T>() where T : UnityEngine.Component
        {
            // Same search as the overload above but without the flag, so Unity's default for
            // inactive children applies.
            var result =  Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentsInChildren<T>();
            }).Wait<T[]>();
            return result;
        }

        public UnityEngine.Component[] GetComponents(Type type)
        {
            // Only components on the wrapped object itself, not its children, are collected.
            var result = Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponents(type);
            }).Wait<UnityEngine.Component[]>();
            return result;
        }

        public T[] GetComponents<T>() where T : UnityEngine.Component
        {
            var result = Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponents<T>();
            }).Wait<T[]>();
            return result;
        }

        public bool CompareTag(String tag)
        {
            // Comparing inside the lambda avoids fetching the tag string through the tag getter
            // first; the result is the bool from Unity's own comparison.
            var result = Dispatcher.Main.Dispatch(() =>
            {
                return self.CompareTag(tag);
            }).Wait<bool>();
            return result;
        }

        public void SendMessageUpwards(String methodName, System.Object value, SendMessageOptions options)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                // Unity's message calls run the receiving methods synchronously, so they execute
                // inside this dispatched lambda; value is passed to them as given.
                self.SendMessageUpwards(methodName, value, options);
            }).Wait();
        }

        public void SendMessageUpwards(String methodName, System.Object value)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                // Without options Unity uses its default SendMessageOptions, which require a
                // receiver.
                self.SendMessageUpwards(methodName, value);
            }).Wait();
        }

        public void SendMessageUpwards(String methodName)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessageUpwards(methodName);
            }).Wait();
        }

        public void SendMessageUpwards(String methodName, SendMessageOptions options)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessageUpwards(methodName, options);
            }).Wait();
        }

        public void SendMessage(String methodName, System.Object value, SendMessageOptions options)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                // SendMessage targets only the wrapped object's own behaviours, unlike the Upwards
                // variants above, which also walk its ancestors.
                self.SendMessage(methodName, value, options);
            }).Wait();
        }

        public void SendMessage(String methodName, System.Object value)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessage(methodName, value);
            }).Wait();
        }

        public void SendMessage(String methodName)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessage(methodName);
            }).Wait();
        }

        public void SendMessage(String methodName, SendMessageOptions options)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessage(methodName, options);
            }).Wait();
        }

        public void BroadcastMessage(String methodName, System.Object parameter, SendMessageOptions options)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                // BroadcastMessage walks the wrapped object and all its children, so a large
                // hierarchy keeps the dispatched lambda running for the whole broadcast while the
                // caller waits.
                self.BroadcastMessage(methodName, parameter, options);
            }).Wait();
        }

        public void BroadcastMessage(String methodName, System.Object parameter)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                self.BroadcastMessage(methodName, parameter);
            }).Wait();
        }

        public void BroadcastMessage(String methodName)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                self.BroadcastMessage(methodName);
            }).Wait();
        }

        public void BroadcastMessage(String methodName, SendMessageOptions options)
        {
            Dispatcher.Main.Dispatch(() =>
            {
                self.BroadcastMessage(methodName, options);
            }).Wait();
        }

        public override bool Equals(System.Object o)
        {
            var result = Dispatcher.Main.Dispatch(() =>
            {
                // Unwraps a Skybox argument so two wrappers of one Unity skybox are equal; any
                // other argument, including a raw UnityEngine.Skybox or null, goes to the Unity
                // object's Equals as it is.
                return self.Equals(o is Skybox other ? other.self : o);
            }).Wait<bool>();
            return result;
        }

        public override int GetHashCode()
        {
            var result = Dispatcher.Main.Dispatch(() =>
            {
                // Hashes the wrapped object so the hash agrees with Equals above; a wrapper and
                // its unwrapped skybox hash alike too.
                return self.GetHashCode();
            }).Wait<int>();
            return result;
        }

        public int GetInstanceID()
        {
            var result = Dispatcher.Main.Dispatch(() =>
            {
                // The instance ID belongs to the wrapped Unity object, so every wrapper of it
                // reports the same ID.
                return self.GetInstanceID();
            }).Wait<int>();
            return result;
        }

        public override String ToString()
        {
            var result = Dispatcher.Main.Dispatch(() =>
            {
                // Describes the wrapped Unity object, not the wrapper.
                return self.ToString();
            }).Wait<String>();
            return result;
        }
    }
}
