/*
 * Wraps a UnityEngine.ProceduralPropertyDescription and forwards each property get and set
 * directly to the wrapped instance on the calling thread, with no dispatching. It also converts
 * implicitly to and from the Unity type.
 */
namespace UnityThreading.ThreadSafe
{
    public class ProceduralPropertyDescription
    {
        protected UnityEngine.ProceduralPropertyDescription self;

        public ProceduralPropertyDescription(UnityEngine.ProceduralPropertyDescription self)
        {
            this.self = self;
        }

        /// <summary>
        /// Unwrapping a null wrapper throws NullReferenceException, since value.self is read.
        /// </summary>
        public static implicit operator UnityEngine.ProceduralPropertyDescription(ProceduralPropertyDescription value) { return value.self; }
        /// <summary>
        /// Each conversion from the Unity type allocates a new wrapper. A null source gives a
        /// wrapper whose properties throw NullReferenceException when used.
        /// </summary>
        public static implicit operator ProceduralPropertyDescription(UnityEngine.ProceduralPropertyDescription      value) { return new ProceduralPropertyDescription(value); }

        public string name { get { return this.self.name; } set { this.self.name = value; } }

        public string group { get { return this.self.group; } set { this.self.group = value; } }

        public UnityEngine.ProceduralPropertyType type { get { return this.self.type; } set { this.self.type = value; } }

        public bool hasRange { get { return this.self.hasRange; } set { this.self.hasRange = value; } }

        public float minimum { get { return this.self.minimum; } set { this.self.minimum = value; } }

        public float maximum { get { return this.self.maximum; } set { this.self.maximum = value; } }

        public float step { get { return this.self.step; } set { this.self.step = value; } }

        public string[] enumOptions { get { return this.self.enumOptions; } set { this.self.enumOptions = value; } }
    }
}
