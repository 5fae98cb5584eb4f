/*
 * Wraps a UnityEngine.SocialPlatforms.Impl.LocalUser in the same way. Each property read and
 * method call becomes one lambda passed to Dispatcher.Main.Dispatch, and the caller waits on it,
 * taking any value from Wait<T>. Only self is stored, so nothing is cached between calls. Implicit
 * conversions let the wrapper and the Unity object stand in for each other.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace UnityThreading.ThreadSafe
{
	#region Threading.LocalUser
	public class LocalUser
	{
		protected UnityEngine.SocialPlatforms.Impl.LocalUser self;
		
	public	LocalUser (UnityEngine.SocialPlatforms.Impl.LocalUser self)
		{
			this.self = self;
		}

		/// <summary>
		/// A null wrapper throws NullReferenceException here. The reverse conversion below always
		/// creates a new wrapper, even from null.
		/// </summary>
		public static implicit operator UnityEngine.SocialPlatforms.Impl.LocalUser(LocalUser value)
		{
			return value.self;
		}

		public static implicit operator LocalUser(UnityEngine.SocialPlatforms.Impl.LocalUser value)
		{
			return new LocalUser(value);
		}
		
		//Properties
		
	public	IUserProfile[] friends { get { return Dispatcher.Main.Dispatch( ()=>{ return self.friends; }).Wait<IUserProfile[]>(); } }
		
	public	bool authenticated { get { return Dispatcher.Main.Dispatch( ()=>{ return self.authenticated; }).Wait<bool>(); } }
		
	public	bool underage { get { return Dispatcher.Main.Dispatch( ()=>{ return self.underage; }).Wait<bool>(); } }
		

		//Inherited Properties

	public	string userName { get { return Dispatcher.Main.Dispatch( ()=>{ return self.userName; }).Wait<string>(); } }

	public	string id { get { return Dispatcher.Main.Dispatch( ()=>{ return self.id; }).Wait<string>(); } }

	public	bool isFriend { get { return Dispatcher.Main.Dispatch( ()=>{ return self.isFriend; }).Wait<bool>(); } }

	public	UserState state { get { return Dispatcher.Main.Dispatch( ()=>{ return self.state; }).Wait<UserState>(); } }

	public	Texture2D image { get { return Dispatcher.Main.Dispatch( ()=>{ return self.image; }).Wait<UnityEngine.Texture2D>(); } }
		
		//Methods

	public	void Authenticate( Action<bool> callback)
		{
			// Waiting here covers only the dispatched call to Authenticate, not the callback. The
			// callback is handed to Unity unchanged, so it is invoked whenever and wherever Unity
			// invokes it, possibly after this method has returned.
			Dispatcher.Main.Dispatch( ()=>{ self.Authenticate(callback); }).Wait();
		}

	public	void LoadFriends( Action<bool> callback)
		{
			// As with Authenticate, callback is passed through untouched and is not waited on
			// here.
			Dispatcher.Main.Dispatch( ()=>{ self.LoadFriends(callback); }).Wait();
		}

	public	void SetFriends(IUserProfile[] friends)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SetFriends(friends); }).Wait();
		}

	public	void SetAuthenticated( bool value)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SetAuthenticated(value); }).Wait();
		}

	public	void SetUnderage( bool value)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SetUnderage(value); }).Wait();
		}
		
		//Inherited Methods

	public	override string ToString()
		{
			var result = Dispatcher.Main.Dispatch( ()=>{ return self.ToString(); }).Wait<string>();
			
			return result;
		}

	public	void SetUserName( string name)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SetUserName(name); }).Wait();
		}

	public	void SetUserID( string id)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SetUserID(id); }).Wait();
		}

	public	void SetImage( UnityEngine.Texture2D image)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SetImage(image); }).Wait();
		}

	public	void SetIsFriend( bool value)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SetIsFriend(value); }).Wait();
		}

	public	void SetState( UserState state)
		{
			Dispatcher.Main.Dispatch( ()=>{ self.SetState(state); }).Wait();
		}
	}
	#endregion
}
