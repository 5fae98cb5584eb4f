/*
 * Wraps one UnityEngine.ConfigurableJoint so that other code reads and writes it through
 * Dispatcher.Main rather than touching the Unity object directly. Every property accessor and
 * method, apart from the constructor and the two conversions, builds a lambda over the wrapped
 * joint, passes it to Dispatcher.Main.Dispatch, and calls Wait on what comes back. Getters and
 * value-returning methods use Wait<T> to get a typed result. Setters and void methods call the
 * untyped Wait. The only state is the wrapped reference, which the constructor or the implicit
 * conversion sets once. Properties that yield other Unity objects return them as ThreadSafe
 * wrapper types.
 */
using System;
using UnityEngine;

namespace UnityThreading.ThreadSafe {
    /// <summary>
    /// Holds no copy of any joint setting, so every read goes back to the joint. Two reads of the
    /// same property can differ if something else changed the joint between them.
    /// </summary>
    public class ConfigurableJoint {
        /// <summary>
        /// Wrapped joint, protected so that subclasses can reach it. It is never null-checked: a
        /// wrapper around null still dispatches, and the failure appears only when a lambda
        /// dereferences this field.
        /// </summary>
        protected global::UnityEngine.ConfigurableJoint self;
        /// <summary>
        /// Only stores the reference and performs no dispatch, so nothing touches the joint until a
        /// member is used.
        /// </summary>
        public ConfigurableJoint(global::UnityEngine.ConfigurableJoint self) {
            this.self = self;
        }
        /// <summary>
        /// Unwraps without dispatching. It reads value.self directly, so converting a null wrapper
        /// throws NullReferenceException instead of producing a null joint.
        /// </summary>
        public static implicit operator global::UnityEngine.ConfigurableJoint(ConfigurableJoint value) {
            return value.self;
        }
        /// <summary>
        /// Lets a raw joint be passed where this wrapper is expected. Each conversion allocates a
        /// new wrapper, so converting the same joint twice gives two distinct objects that still
        /// compare equal through the Equals override below. A null joint yields a non-null wrapper
        /// around null.
        /// </summary>
        public static implicit operator ConfigurableJoint(global::UnityEngine.ConfigurableJoint value) {
            return new ConfigurableJoint(value);
        }
        /// <summary>
        /// Pattern shared by every read-write property below: the getter dispatches a read, and the
        /// setter dispatches an assignment. Each accessor is its own separate dispatch.
        /// </summary>
        public UnityEngine.Vector3 secondaryAxis {
            get {
                // The lambda returns the current value and Wait<Vector3> passes it back. Vector3
                // is a struct, so the caller holds a copy that later joint changes do not affect.
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.secondaryAxis; 
                }).Wait<UnityEngine.Vector3>();
            }
            set {
                // The lambda captures value, so the assignment uses exactly what the caller passed
                // even though the assignment runs inside the dispatched call.
                Dispatcher.Main.Dispatch(() =>
                {
                    // In C# an assignment is an expression whose result is the assigned value. The
                    // setter lambda therefore returns a value just as the getter's does, and the
                    // untyped Wait ignores it.
                    return self.secondaryAxis = value;
                }).Wait();
            }
        }
        
        /// <summary>
        /// The three linear and three angular motion properties share this shape. Setting xMotion,
        /// yMotion and zMotion costs three separate dispatches, and nothing makes them apply
        /// together.
        /// </summary>
        public UnityEngine.ConfigurableJointMotion xMotion {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.xMotion; 
                }).Wait<UnityEngine.ConfigurableJointMotion>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.xMotion = value;
                }).Wait();
            }
        }
        public UnityEngine.ConfigurableJointMotion yMotion {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.yMotion; 
                }).Wait<UnityEngine.ConfigurableJointMotion>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.yMotion = value;
                }).Wait();
            }
        }
        public UnityEngine.ConfigurableJointMotion zMotion {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.zMotion; 
                }).Wait<UnityEngine.ConfigurableJointMotion>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.zMotion = value;
                }).Wait();
            }
        }
        /// <summary>
        /// The angular motion properties are dispatched one by one, just like the linear ones
        /// above.
        /// </summary>
        public UnityEngine.ConfigurableJointMotion angularXMotion {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularXMotion; 
                }).Wait<UnityEngine.ConfigurableJointMotion>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularXMotion = value;
                }).Wait();
            }
        }
        public UnityEngine.ConfigurableJointMotion angularYMotion {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularYMotion; 
                }).Wait<UnityEngine.ConfigurableJointMotion>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularYMotion = value;
                }).Wait();
            }
        }
        public UnityEngine.ConfigurableJointMotion angularZMotion {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularZMotion; 
                }).Wait<UnityEngine.ConfigurableJointMotion>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularZMotion = value;
                }).Wait();
            }
        }
        /// <summary>
        /// SoftJointLimit is a struct, so the getter returns a copy. Changing a field of that copy
        /// never reaches the joint, and C# rejects assigning straight to a field of the property
        /// result. To change one field, read the limit, edit the copy, then assign the whole struct
        /// back. Those are two dispatches, so another writer can change the limit between them.
        /// </summary>
        public UnityEngine.SoftJointLimit linearLimit {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.linearLimit; 
                }).Wait<UnityEngine.SoftJointLimit>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.linearLimit = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Same struct copy rule as linearLimit: write back the whole limit after changing it.
        /// </summary>
        public UnityEngine.SoftJointLimit lowAngularXLimit {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.lowAngularXLimit; 
                }).Wait<UnityEngine.SoftJointLimit>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.lowAngularXLimit = value;
                }).Wait();
            }
        }
        /// <summary>
        /// The high and low angular X limits are separate properties with separate dispatches.
        /// Setting both costs two round trips, with no guarantee that anything reads them between
        /// the two writes.
        /// </summary>
        public UnityEngine.SoftJointLimit highAngularXLimit {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.highAngularXLimit; 
                }).Wait<UnityEngine.SoftJointLimit>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.highAngularXLimit = value;
                }).Wait();
            }
        }
        public UnityEngine.SoftJointLimit angularYLimit {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularYLimit; 
                }).Wait<UnityEngine.SoftJointLimit>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularYLimit = value;
                }).Wait();
            }
        }
        public UnityEngine.SoftJointLimit angularZLimit {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularZLimit; 
                }).Wait<UnityEngine.SoftJointLimit>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularZLimit = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Vector3 values pass through unchanged in both directions. No conversion or validation
        /// happens in this wrapper.
        /// </summary>
        public UnityEngine.Vector3 targetPosition {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.targetPosition; 
                }).Wait<UnityEngine.Vector3>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.targetPosition = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Same get/set dispatch shape as targetPosition.
        /// </summary>
        public UnityEngine.Vector3 targetVelocity {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.targetVelocity; 
                }).Wait<UnityEngine.Vector3>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.targetVelocity = value;
                }).Wait();
            }
        }
        /// <summary>
        /// JointDrive is a struct, so the same read-modify-write rule as linearLimit applies.
        /// Editing a field of a returned drive changes only the caller's copy until the whole drive
        /// is assigned back.
        /// </summary>
        public UnityEngine.JointDrive xDrive {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.xDrive; 
                }).Wait<UnityEngine.JointDrive>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.xDrive = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Each drive axis is read and written on its own. Updating xDrive, yDrive and zDrive
        /// together takes three read dispatches and three write dispatches.
        /// </summary>
        public UnityEngine.JointDrive yDrive {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.yDrive; 
                }).Wait<UnityEngine.JointDrive>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.yDrive = value;
                }).Wait();
            }
        }
        public UnityEngine.JointDrive zDrive {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.zDrive; 
                }).Wait<UnityEngine.JointDrive>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.zDrive = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Quaternion is a struct and is passed through as is. The wrapper does not normalise it.
        /// </summary>
        public UnityEngine.Quaternion targetRotation {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.targetRotation; 
                }).Wait<UnityEngine.Quaternion>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.targetRotation = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Same pattern as targetVelocity, for angular velocity.
        /// </summary>
        public UnityEngine.Vector3 targetAngularVelocity {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.targetAngularVelocity; 
                }).Wait<UnityEngine.Vector3>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.targetAngularVelocity = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Enum values cross the dispatch unchanged, so any value the caller casts into the enum
        /// reaches the joint as given.
        /// </summary>
        public UnityEngine.RotationDriveMode rotationDriveMode {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.rotationDriveMode; 
                }).Wait<UnityEngine.RotationDriveMode>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.rotationDriveMode = value;
                }).Wait();
            }
        }
        /// <summary>
        /// JointDrive struct again: assign a complete drive, because a field edit on the returned
        /// copy does not reach the joint.
        /// </summary>
        public UnityEngine.JointDrive angularXDrive {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularXDrive; 
                }).Wait<UnityEngine.JointDrive>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularXDrive = value;
                }).Wait();
            }
        }
        public UnityEngine.JointDrive angularYZDrive {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularYZDrive; 
                }).Wait<UnityEngine.JointDrive>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.angularYZDrive = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Same struct copy rule as the other drives.
        /// </summary>
        public UnityEngine.JointDrive slerpDrive {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.slerpDrive; 
                }).Wait<UnityEngine.JointDrive>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.slerpDrive = value;
                }).Wait();
            }
        }
        /// <summary>
        /// The projection mode and the two projection thresholds below are independent properties,
        /// each dispatched on its own.
        /// </summary>
        public UnityEngine.JointProjectionMode projectionMode {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.projectionMode; 
                }).Wait<UnityEngine.JointProjectionMode>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.projectionMode = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Single is a value type and is returned by value through Wait&lt;Single&gt;.
        /// </summary>
        public Single projectionDistance {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.projectionDistance; 
                }).Wait<Single>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.projectionDistance = value;
                }).Wait();
            }
        }
        public Single projectionAngle {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.projectionAngle; 
                }).Wait<Single>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.projectionAngle = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Boolean properties follow the same get/set shape as the numeric ones.
        /// </summary>
        public Boolean configuredInWorldSpace {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.configuredInWorldSpace; 
                }).Wait<Boolean>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.configuredInWorldSpace = value;
                }).Wait();
            }
        }
        public Boolean swapBodies {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.swapBodies; 
                }).Wait<Boolean>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.swapBodies = value;
                }).Wait();
            }
        }
        /// <summary>
        /// The getter receives a UnityEngine.Rigidbody from Wait but is declared to return
        /// ThreadSafe.Rigidbody, so a conversion to the wrapper runs after Wait returns, outside
        /// the dispatched call. The setter needs the reverse conversion, and it runs inside the
        /// lambda when value is assigned to the joint.
        /// </summary>
        public ThreadSafe.Rigidbody connectedBody {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    // The lambda returns the raw Unity body; wrapping happens only after Wait
                    // hands it back.
                    return self.connectedBody; 
                }).Wait<UnityEngine.Rigidbody>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    // The conversion of the wrapper back to UnityEngine.Rigidbody happens here,
                    // inside the dispatched lambda.
                    return self.connectedBody = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Vector3 axis, passed through in both directions without change.
        /// </summary>
        public UnityEngine.Vector3 axis {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.axis; 
                }).Wait<UnityEngine.Vector3>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.axis = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Vector3 anchor, same pass-through as axis.
        /// </summary>
        public UnityEngine.Vector3 anchor {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.anchor; 
                }).Wait<UnityEngine.Vector3>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.anchor = value;
                }).Wait();
            }
        }
        /// <summary>
        /// breakForce is a Single passed through unchanged, with no range check in this wrapper.
        /// </summary>
        public Single breakForce {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.breakForce; 
                }).Wait<Single>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.breakForce = value;
                }).Wait();
            }
        }
        /// <summary>
        /// breakTorque follows the same pass-through as breakForce.
        /// </summary>
        public Single breakTorque {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.breakTorque; 
                }).Wait<Single>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.breakTorque = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Getter only, so the transform cannot be replaced through this wrapper. Like
        /// connectedBody, the result is converted to ThreadSafe.Transform after Wait returns.
        /// </summary>
        public ThreadSafe.Transform transform {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.transform; 
                }).Wait<UnityEngine.Transform>();
            }
        }
        /// <summary>
        /// The component shortcut getters from here down to gameObject all follow one pattern. Each
        /// returns whatever the Unity property gives, converted to the matching ThreadSafe wrapper
        /// after Wait.
        /// </summary>
        public ThreadSafe.Rigidbody rigidbody {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.rigidbody; 
                }).Wait<UnityEngine.Rigidbody>();
            }
        }
        /// <summary>
        /// If the joint's object has no camera, the conversion to ThreadSafe.Camera receives null.
        /// What it yields then depends on that wrapper type.
        /// </summary>
        public ThreadSafe.Camera camera {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.camera; 
                }).Wait<UnityEngine.Camera>();
            }
        }
        public ThreadSafe.Light light {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.light; 
                }).Wait<UnityEngine.Light>();
            }
        }
        public ThreadSafe.Animation animation {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.animation; 
                }).Wait<UnityEngine.Animation>();
            }
        }
        /// <summary>
        /// Read-only like the other shortcuts. There is no setter, so the component can only be
        /// changed through the object returned here.
        /// </summary>
        public ThreadSafe.ConstantForce constantForce {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.constantForce; 
                }).Wait<UnityEngine.ConstantForce>();
            }
        }
        public ThreadSafe.Renderer renderer {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.renderer; 
                }).Wait<UnityEngine.Renderer>();
            }
        }
        public ThreadSafe.AudioSource audio {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.audio; 
                }).Wait<UnityEngine.AudioSource>();
            }
        }
        public ThreadSafe.GUIText guiText {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.guiText; 
                }).Wait<UnityEngine.GUIText>();
            }
        }
        /// <summary>
        /// Same read-then-wrap path as the other shortcut getters.
        /// </summary>
        public ThreadSafe.NetworkView networkView {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.networkView; 
                }).Wait<UnityEngine.NetworkView>();
            }
        }
        public ThreadSafe.GUIElement guiElement {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.guiElement; 
                }).Wait<UnityEngine.GUIElement>();
            }
        }
        public ThreadSafe.GUITexture guiTexture {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.guiTexture; 
                }).Wait<UnityEngine.GUITexture>();
            }
        }
        /// <summary>
        /// Read-only collider shortcut, wrapped after Wait like the others.
        /// </summary>
        public ThreadSafe.Collider collider {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.collider; 
                }).Wait<UnityEngine.Collider>();
            }
        }
        public ThreadSafe.HingeJoint hingeJoint {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.hingeJoint; 
                }).Wait<UnityEngine.HingeJoint>();
            }
        }
        public ThreadSafe.ParticleEmitter particleEmitter {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.particleEmitter; 
                }).Wait<UnityEngine.ParticleEmitter>();
            }
        }
        public ThreadSafe.ParticleSystem particleSystem {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.particleSystem; 
                }).Wait<UnityEngine.ParticleSystem>();
            }
        }
        /// <summary>
        /// Returns the owning object as ThreadSafe.GameObject, converted after Wait returns.
        /// </summary>
        public ThreadSafe.GameObject gameObject {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.gameObject; 
                }).Wait<UnityEngine.GameObject>();
            }
        }
        /// <summary>
        /// Read-write Boolean with the same dispatched assignment as the other setters.
        /// </summary>
        public Boolean active {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.active; 
                }).Wait<Boolean>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.active = value;
                }).Wait();
            }
        }
        /// <summary>
        /// The string reference is captured and assigned inside the dispatched call. The wrapper
        /// does not check it.
        /// </summary>
        public System.String tag {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.tag; 
                }).Wait<System.String>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.tag = value;
                }).Wait();
            }
        }
        /// <summary>
        /// Same string pass-through as tag.
        /// </summary>
        public System.String name {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.name; 
                }).Wait<System.String>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.name = value;
                }).Wait();
            }
        }
        /// <summary>
        /// hideFlags is a flags enum: combined flag values pass through in both directions without
        /// change.
        /// </summary>
        public UnityEngine.HideFlags hideFlags {
            get {
                return Dispatcher.Main.Dispatch(() =>
                {
                    return self.hideFlags; 
                }).Wait<UnityEngine.HideFlags>();
            }
            set {
                Dispatcher.Main.Dispatch(() =>
                {
                    return self.hideFlags = value;
                }).Wait();
            }
        }
        /// <summary>
        /// The Type argument is captured and passed to the joint's own lookup inside the dispatched
        /// call.
        /// </summary>
        public Component GetComponent(Type type) {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponent(type); 
            }).Wait<UnityEngine.Component>();
        }
        /// <summary>
        /// T is constrained to UnityEngine.Component, so Wait&lt;T&gt; returns the Unity component
        /// itself, not a wrapper. Later access to that result goes straight to Unity and not
        /// through Dispatcher.Main.
        /// </summary>
        public T GetComponent<T>() where T : global::UnityEngine.Component{
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponent<T>(); 
            }).Wait<T>();
        }
        /// <summary>
        /// The type name string is forwarded unchanged. Any lookup failure shows up in the value
        /// Wait returns.
        /// </summary>
        public Component GetComponent(String type) {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponent(type); 
            }).Wait<UnityEngine.Component>();
        }
        /// <summary>
        /// Same capture-and-forward pattern as GetComponent(Type).
        /// </summary>
        public Component GetComponentInChildren(Type t) {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentInChildren(t); 
            }).Wait<UnityEngine.Component>();
        }
        /// <summary>
        /// Like the generic GetComponent, this returns a raw Unity component, unwrapped.
        /// </summary>
        public T GetComponentInChildren<T>() where T : global::UnityEngine.Component{
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentInChildren<T>(); 
            }).Wait<T>();
        }
        /// <summary>
        /// The dispatched call builds the array, and the array is returned as is. Its elements are
        /// raw UnityEngine.Component objects, not wrappers.
        /// </summary>
        public UnityEngine.Component[] GetComponentsInChildren(Type t) {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentsInChildren(t); 
            }).Wait<UnityEngine.Component[]>();
        }
        /// <summary>
        /// includeInactive is captured with t and forwarded, so the caller chooses whether inactive
        /// children are searched.
        /// </summary>
        public UnityEngine.Component[] GetComponentsInChildren(Type t, Boolean includeInactive) {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentsInChildren(t, includeInactive); 
            }).Wait<UnityEngine.Component[]>();
        }
        /// <summary>
        /// The generic form returns T[] straight from Wait&lt;T[]&gt;, with no per-element
        /// wrapping.
        /// </summary>
        public T[] GetComponentsInChildren<T>(Boolean includeInactive) where T : global::UnityEngine.Component{
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentsInChildren<T>(includeInactive); 
            }).Wait<T[]>();
        }
        /// <summary>
        /// The overload without includeInactive defers to Unity's default for that setting.
        /// </summary>
        public T[] GetComponentsInChildren<T>() where T : global::UnityEngine.Component{
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponentsInChildren<T>(); 
            }).Wait<T[]>();
        }
        /// <summary>
        /// Array result returned as produced by the dispatched call, the same as
        /// GetComponentsInChildren.
        /// </summary>
        public UnityEngine.Component[] GetComponents(Type type) {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponents(type); 
            }).Wait<UnityEngine.Component[]>();
        }
        /// <summary>
        /// Generic array version, again with raw Unity elements.
        /// </summary>
        public T[] GetComponents<T>() where T : global::UnityEngine.Component{
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetComponents<T>(); 
            }).Wait<T[]>();
        }
        /// <summary>
        /// The parameter named tag hides the tag property inside this method. The lambda therefore
        /// captures the argument, not the joint's current tag.
        /// </summary>
        public Boolean CompareTag(String tag) {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.CompareTag(tag); 
            }).Wait<Boolean>();
        }
        /// <summary>
        /// The lambda here is a statement with no return value, so the untyped Wait is used. This
        /// method returns only after that Wait returns.
        /// </summary>
        public void SendMessageUpwards(String methodName, System.Object value, UnityEngine.SendMessageOptions options) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessageUpwards(methodName, value, options);
            }).Wait();
        }
        /// <summary>
        /// Same forwarding as the three-argument form, without options.
        /// </summary>
        public void SendMessageUpwards(String methodName, System.Object value) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessageUpwards(methodName, value);
            }).Wait();
        }
        /// <summary>
        /// Forwards only the method name.
        /// </summary>
        public void SendMessageUpwards(String methodName) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessageUpwards(methodName);
            }).Wait();
        }
        /// <summary>
        /// Forwards the method name and options.
        /// </summary>
        public void SendMessageUpwards(String methodName, UnityEngine.SendMessageOptions options) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessageUpwards(methodName, options);
            }).Wait();
        }
        /// <summary>
        /// methodName, value and options are captured and forwarded unchanged inside the dispatched
        /// call.
        /// </summary>
        public void SendMessage(String methodName, System.Object value, UnityEngine.SendMessageOptions options) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessage(methodName, value, options);
            }).Wait();
        }
        /// <summary>
        /// Two-argument form, forwarded in the same way.
        /// </summary>
        public void SendMessage(String methodName, System.Object value) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessage(methodName, value);
            }).Wait();
        }
        /// <summary>
        /// Name-only form of SendMessage.
        /// </summary>
        public void SendMessage(String methodName) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessage(methodName);
            }).Wait();
        }
        /// <summary>
        /// Name and options form of SendMessage.
        /// </summary>
        public void SendMessage(String methodName, UnityEngine.SendMessageOptions options) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.SendMessage(methodName, options);
            }).Wait();
        }
        /// <summary>
        /// BroadcastMessage overloads mirror the SendMessage ones: same capture, dispatch and
        /// untyped Wait.
        /// </summary>
        public void BroadcastMessage(String methodName, System.Object parameter, UnityEngine.SendMessageOptions options) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.BroadcastMessage(methodName, parameter, options);
            }).Wait();
        }
        /// <summary>
        /// Two-argument broadcast, forwarded unchanged.
        /// </summary>
        public void BroadcastMessage(String methodName, System.Object parameter) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.BroadcastMessage(methodName, parameter);
            }).Wait();
        }
        /// <summary>
        /// Name-only broadcast.
        /// </summary>
        public void BroadcastMessage(String methodName) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.BroadcastMessage(methodName);
            }).Wait();
        }
        /// <summary>
        /// Name and options broadcast.
        /// </summary>
        public void BroadcastMessage(String methodName, UnityEngine.SendMessageOptions options) {
            Dispatcher.Main.Dispatch(() =>
            {
                self.BroadcastMessage(methodName, options);
            }).Wait();
        }
        /// <summary>
        /// Unwraps the argument when it is another wrapper, so the comparison is between the
        /// underlying joints. Example: a and b wrap the same joint J. Then a.Equals(b) runs
        /// J.Equals(J) and returns true even though a and b are different objects. A raw joint or
        /// any other object, including null, goes to the joint's Equals as is.
        /// </summary>
        public override Boolean Equals(System.Object o) {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.Equals(o is ConfigurableJoint other ? other.self : o); 
            }).Wait<Boolean>();
        }
        /// <summary>
        /// Hashes the wrapped joint, not the wrapper. Two wrappers that Equals treats as equal
        /// therefore give the same hash, which keeps them consistent as dictionary keys.
        /// </summary>
        public override Int32 GetHashCode() {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetHashCode(); 
            }).Wait<Int32>();
        }
        /// <summary>
        /// Forwards to the joint, so every wrapper around one joint reports the same ID.
        /// </summary>
        public Int32 GetInstanceID() {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.GetInstanceID(); 
            }).Wait<Int32>();
        }
        /// <summary>
        /// Even ToString goes through Dispatcher.Main, so string interpolation or concatenation
        /// with a wrapper triggers a dispatch and a Wait.
        /// </summary>
        public override System.String ToString() {
            return Dispatcher.Main.Dispatch(() =>
            {
                return self.ToString(); 
            }).Wait<System.String>();
        }
    }
}
