/*
 * Wraps a UnityEngine.GUIText so that code on other threads can use it. Every property accessor
 * and method puts its single access to the wrapped object into a lambda, hands it to
 * Dispatcher.Main.Dispatch and calls Wait on the result, using Wait<T> where a value comes back.
 * The wrapper keeps no state except the wrapped reference in self, so nothing is cached. Reading
 * two properties makes two separate dispatches, and the object may change between them. Implicit
 * conversions let the wrapper and the Unity object be passed in place of each other.
 */
using System;
using UnityEngine;

namespace UnityThreading.ThreadSafe
{
	#region Threading.GUIText
	public class GUIText
	{
		/// <summary>
		/// The wrapped Unity object. It is assigned only in the constructor, and every dispatched
		/// lambda below reads this field at the moment the lambda runs.
		/// </summary>
		protected UnityEngine.GUIText self;
	/// <summary>
	/// A null argument is not rejected here. It only shows up once a dispatched lambda reads a
	/// member of self.
	/// </summary>
	public	GUIText (UnityEngine.GUIText self)
		{
			this.self = self;
		}

		/// <summary>
		/// Unwraps by returning self directly, with no dispatch, because no member of the Unity
		/// object is touched. A null wrapper throws NullReferenceException here instead of
		/// converting to null.
		/// </summary>
		public static implicit operator UnityEngine.GUIText(GUIText value)
		{
			return value.self;
		}

		/// <summary>
		/// Always allocates a new wrapper, even for a null argument, so converting the same Unity
		/// object twice gives two distinct wrappers. Equals and GetHashCode below forward to self,
		/// so such wrappers still compare as the same object.
		/// </summary>
		public static implicit operator GUIText(UnityEngine.GUIText value)
		{
			return new GUIText(value);
		}
		
		//Properties
		
	public	string text { 
		// The lambda returns the result of the assignment only so that it has the same
		// value-returning shape as the getter. The untyped Wait discards that value, and the
		// setter returns once Wait does.
		set { Dispatcher.Main.Dispatch( ()=>{ return self.text = value; }).Wait(); }
		// Wait<string> yields the value the dispatched lambda returned. Every getter below repeats
		// this pattern, with the type argument matching the type of the Unity property.
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.text; }).Wait<string>(); return result; }
	}
		
	public	Material material { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.material = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.material; }).Wait<UnityEngine.Material>(); return result; }
	}
		
	public	Vector2 pixelOffset { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.pixelOffset = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.pixelOffset; }).Wait<Vector2>(); return result; }
	}
		
	public	Font font { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.font = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.font; }).Wait<UnityEngine.Font>(); return result; }
	}
		
	public	TextAlignment alignment { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.alignment = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.alignment; }).Wait<TextAlignment>(); return result; }
	}
		
	public	TextAnchor anchor { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.anchor = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.anchor; }).Wait<TextAnchor>(); return result; }
	}
		
	public	float lineSpacing { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.lineSpacing = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.lineSpacing; }).Wait<float>(); return result; }
	}
		
	public	float tabSize { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.tabSize = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.tabSize; }).Wait<float>(); return result; }
	}
		
	public	int fontSize { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.fontSize = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.fontSize; }).Wait<int>(); return result; }
	}
		
	public	FontStyle fontStyle { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.fontStyle = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.fontStyle; }).Wait<FontStyle>(); return result; }
	}
		

		//Inherited Properties

	public	bool enabled { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.enabled = value; }).Wait(); }
		// Like every setter in this class, writing enabled and then reading it makes two
		// dispatches, so the read sees whatever the object holds when its own lambda runs.
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.enabled; }).Wait<bool>(); return result; }
	}

	/// <summary>
	/// Each of these component shortcut getters dispatches one read of the matching Unity property
	/// and returns it through Wait with the Unity type as the argument. None of them has a setter.
	/// </summary>
	public	Transform transform { get { return Dispatcher.Main.Dispatch( ()=>{ return self.transform; }).Wait<UnityEngine.Transform>(); } }

	public	Rigidbody rigidbody { get { return Dispatcher.Main.Dispatch( ()=>{ return self.rigidbody; }).Wait<UnityEngine.Rigidbody>(); } }

	public	Camera camera { get { return Dispatcher.Main.Dispatch( ()=>{ return self.camera; }).Wait<UnityEngine.Camera>(); } }

	public	Light light { get { return Dispatcher.Main.Dispatch( ()=>{ return self.light; }).Wait<UnityEngine.Light>(); } }

	public	Animation animation { get { return Dispatcher.Main.Dispatch( ()=>{ return self.animation; }).Wait<UnityEngine.Animation>(); } }

	public	ConstantForce constantForce { get { return Dispatcher.Main.Dispatch( ()=>{ return self.constantForce; }).Wait<UnityEngine.ConstantForce>(); } }

	public	Renderer renderer { get { return Dispatcher.Main.Dispatch( ()=>{ return self.renderer; }).Wait<UnityEngine.Renderer>(); } }

	public	AudioSource audio { get { return Dispatcher.Main.Dispatch( ()=>{ return self.audio; }).Wait<UnityEngine.AudioSource>(); } }

	/// <summary>
	/// Inside this class the name GUIText means the wrapper. The UnityEngine.GUIText that Wait
	/// returns therefore passes through the implicit conversion above, and the caller gets a new
	/// wrapper rather than this instance.
	/// </summary>
	public	GUIText guiText { get { return Dispatcher.Main.Dispatch( ()=>{ return self.guiText; }).Wait<UnityEngine.GUIText>(); } }

	public	NetworkView networkView { get { return Dispatcher.Main.Dispatch( ()=>{ return self.networkView; }).Wait<UnityEngine.NetworkView>(); } }

	public	GUIElement guiElement { get { return Dispatcher.Main.Dispatch( ()=>{ return self.guiElement; }).Wait<UnityEngine.GUIElement>(); } }

	public	GUITexture guiTexture { get { return Dispatcher.Main.Dispatch( ()=>{ return self.guiTexture; }).Wait<UnityEngine.GUITexture>(); } }

	public	Collider collider { get { return Dispatcher.Main.Dispatch( ()=>{ return self.collider; }).Wait<UnityEngine.Collider>(); } }

	public	HingeJoint hingeJoint { get { return Dispatcher.Main.Dispatch( ()=>{ return self.hingeJoint; }).Wait<UnityEngine.HingeJoint>(); } }

	public	ParticleEmitter particleEmitter { get { return Dispatcher.Main.Dispatch( ()=>{ return self.particleEmitter; }).Wait<UnityEngine.ParticleEmitter>(); } }

	public	ParticleSystem particleSystem { get { return Dispatcher.Main.Dispatch( ()=>{ return self.particleSystem; }).Wait<UnityEngine.ParticleSystem>(); } }

	public	GameObject gameObject { get { return Dispatcher.Main.Dispatch( ()=>{ return self.gameObject; }).Wait<UnityEngine.GameObject>(); } }

	public	bool active { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.active = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.active; }).Wait<bool>(); return result; }
	}

	public	string tag { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.tag = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.tag; }).Wait<string>(); return result; }
	}

	public	string name { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.name = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.name; }).Wait<string>(); return result; }
	}

	public	HideFlags hideFlags { 
		set { Dispatcher.Main.Dispatch( ()=>{ return self.hideFlags = value; }).Wait(); }
		get { var result=Dispatcher.Main.Dispatch( ()=>{ return self.hideFlags; }).Wait<HideFlags>(); return result; }
	}
		
		//Inherited Methods

	public	bool HitTest( Vector3 screenPosition, UnityEngine.Camera camera)
		{
			// The arguments are captured by the lambda and forwarded unchanged when the dispatched
			// call runs. This overload and the one-argument overload differ only in which Unity
			// overload they reach.
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.HitTest(screenPosition,camera); }).Wait<bool>();
			
			return result;
		}

	public	bool HitTest( Vector3 screenPosition)
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.HitTest(screenPosition); }).Wait<bool>();
			
			return result;
		}

	public	Rect GetScreenRect( UnityEngine.Camera camera)
		{
			// The Rect is computed by Unity when the lambda runs, so it reflects the element's
			// state at that moment, not when the call was made.
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetScreenRect(camera); }).Wait<Rect>();
			
			return result;
		}

	public	Rect GetScreenRect()
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetScreenRect(); }).Wait<Rect>();
			
			return result;
		}

	public	Component GetComponent( Type type)
		{
			// The overloads taking a Type, a generic argument or a name string each forward to the
			// matching Unity overload. The generic ones keep Unity's Component constraint on T so
			// that the same T can be given to Wait<T>.
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponent(type); }).Wait<UnityEngine.Component>();
			
			return result;
		}

	public	T GetComponent< T>() where T : UnityEngine.Component
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponent<T>(); }).Wait<T>();
			
			return result;
		}

	public	Component GetComponent( String type)
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponent(type); }).Wait<UnityEngine.Component>();
			
			return result;
		}

	public	Component GetComponentInChildren( Type t)
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponentInChildren(t); }).Wait<UnityEngine.Component>();
			
			return result;
		}

	public	T GetComponentInChildren< T>() where T : UnityEngine.Component
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponentInChildren<T>(); }).Wait<T>();
			
			return result;
		}

	public	UnityEngine.Component[] GetComponentsInChildren( Type t)
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponentsInChildren(t); }).Wait<UnityEngine.Component[]>();
			
			return result;
		}

	public	UnityEngine.Component[] GetComponentsInChildren( Type t, Boolean includeInactive)
		{
			// includeInactive is forwarded unchanged, so inactive children are included only when
			// it is true. The array Unity builds is returned to the caller.
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponentsInChildren(t,includeInactive); }).Wait<UnityEngine.Component[]>();
			
			return result;
		}

	public	T[] GetComponentsInChildren< T>( Boolean includeInactive) where T : UnityEngine.Component
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponentsInChildren<T>(includeInactive); }).Wait<T[]>();
			
			return result;
		}

	public	T[] GetComponentsInChildren< T>() where T : UnityEngine.Component
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponentsInChildren<T>(); }).Wait<T[]>();
			
			return result;
		}

	public	UnityEngine.Component[] GetComponents( Type type)
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponents(type); }).Wait<UnityEngine.Component[]>();
			
			return result;
		}

	public	T[] GetComponents< T>() where T : UnityEngine.Component
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetComponents<T>(); }).Wait<T[]>();
			
			return result;
		}

	public	Boolean CompareTag( String tag)
		{
			// The tag comparison runs inside the dispatched lambda, so it avoids the two
			// dispatches that reading tag and comparing it here would cost.
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.CompareTag(tag); }).Wait<Boolean>();
			
			return result;
		}

	public	void SendMessageUpwards( String methodName, System.Object value, SendMessageOptions options)
		{
			// Void Unity methods use a lambda with no return value and the untyped Wait. The
			// caller still waits on the dispatched message call even though there is nothing to
			// read back.
			Dispatcher.Main.Dispatch( ()=>{ self.SendMessageUpwards(methodName,value,options); }).Wait();
		}

	public	void SendMessageUpwards( String methodName, System.Object value)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SendMessageUpwards(methodName,value); }).Wait();
		}

	public	void SendMessageUpwards( String methodName)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SendMessageUpwards(methodName); }).Wait();
		}

	public	void SendMessageUpwards( String methodName, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SendMessageUpwards(methodName,options); }).Wait();
		}

	public	void SendMessage( String methodName, System.Object value, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SendMessage(methodName,value,options); }).Wait();
		}

	public	void SendMessage( String methodName, System.Object value)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SendMessage(methodName,value); }).Wait();
		}

	public	void SendMessage( String methodName)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SendMessage(methodName); }).Wait();
		}

	public	void SendMessage( String methodName, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SendMessage(methodName,options); }).Wait();
		}

	public	void BroadcastMessage( String methodName, System.Object parameter, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.BroadcastMessage(methodName,parameter,options); }).Wait();
		}

	public	void BroadcastMessage( String methodName, System.Object parameter)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.BroadcastMessage(methodName,parameter); }).Wait();
		}

	public	void BroadcastMessage( String methodName)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.BroadcastMessage(methodName); }).Wait();
		}

	public	void BroadcastMessage( String methodName, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.BroadcastMessage(methodName,options); }).Wait();
		}

	public	override Boolean Equals( System.Object o)
		{
			// A wrapper argument is unwrapped first, so comparing two wrappers of one Unity object
			// compares the object with itself. For example, if a and b were both made from X,
			// a.Equals(b) calls X.Equals(X). Any other argument, including a bare Unity object, is
			// passed as is, so a.Equals(X) also calls X.Equals(X).
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.Equals(o is GUIText other ? other.self : o); }).Wait<Boolean>();
			
			return result;
		}

	public	override int GetHashCode()
		{
			// Forwards to the wrapped object so that wrappers which Equals treats as the same
			// object also share a hash code. Two separate wrappers of X therefore fall in the same
			// hash bucket.
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetHashCode(); }).Wait<int>();
			
			return result;
		}

	public	int GetInstanceID()
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.GetInstanceID(); }).Wait<int>();
			
			return result;
		}

	public	override String ToString()
		{
			// Returns the text of the Unity object, not the type name of this wrapper.
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.ToString(); }).Wait<String>();
			
			return result;
		}
	}
	#endregion
}
