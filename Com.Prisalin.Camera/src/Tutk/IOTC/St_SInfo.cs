/*
 * Wraps a Java com/tutk/IOTC/St_SInfo object so C# code can read and write its public fields
 * directly through JNI. Each property looks up its Java field ID on first use, keeps it in a
 * static, and then reads or writes that field on the object referenced by Handle. Every lookup
 * goes through class_ref, which resolves the Java class once and reuses it. Byte and int fields
 * cross by value, while the two byte-array fields cross as JNI references whose lifetime the
 * accessors manage. An instance either wraps an existing Java object or creates a new one with the
 * parameterless Java constructor.
 */
using Android.Runtime;
using System;

namespace Com.Tutk.IOTC {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']"
	[global::Android.Runtime.Register ("com/tutk/IOTC/St_SInfo", DoNotGenerateAcw=true)]
	public class St_SInfo : global::Java.Lang.Object {
		/// <summary>
		/// The ID is cached per class, not per instance, because a JNI field ID is valid for every
		/// object of the class; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr CorD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='CorD']"
		[Register ("CorD")]
		public sbyte CorD {
			get {
				// The signature "B" names a Java byte, which is signed, so a stored 0xFF reads
				// back here as -1, not 255.
				if (CorD_jfieldId == IntPtr.Zero)
					CorD_jfieldId = JNIEnv.GetFieldID (class_ref, "CorD", "B");
				return JNIEnv.GetByteField (Handle, CorD_jfieldId);
			}
			set {
				if (CorD_jfieldId == IntPtr.Zero)
					CorD_jfieldId = JNIEnv.GetFieldID (class_ref, "CorD", "B");
				try {
					// The sbyte passes straight through with no range check, because sbyte and
					// Java byte share the range -128 to 127.
					JNIEnv.SetField (Handle, CorD_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// "I" selects a 32-bit Java int, which maps one to one onto C# int, so GID, PID, VID and
		/// the counters need no conversion.
		/// </summary>
		static IntPtr GID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='GID']"
		[Register ("GID")]
		public int Gid {
			get {
				if (GID_jfieldId == IntPtr.Zero)
					GID_jfieldId = JNIEnv.GetFieldID (class_ref, "GID", "I");
				return JNIEnv.GetIntField (Handle, GID_jfieldId);
			}
			set {
				if (GID_jfieldId == IntPtr.Zero)
					GID_jfieldId = JNIEnv.GetFieldID (class_ref, "GID", "I");
				try {
					JNIEnv.SetField (Handle, GID_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr IOTCVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='IOTCVersion']"
		[Register ("IOTCVersion")]
		public int IOTCVersion {
			get {
				if (IOTCVersion_jfieldId == IntPtr.Zero)
					IOTCVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "IOTCVersion", "I");
				// Nothing is kept on the managed side; every read fetches the live Java field, so
				// a change made from Java shows up on the next read.
				return JNIEnv.GetIntField (Handle, IOTCVersion_jfieldId);
			}
			set {
				if (IOTCVersion_jfieldId == IntPtr.Zero)
					IOTCVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "IOTCVersion", "I");
				try {
					JNIEnv.SetField (Handle, IOTCVersion_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr Mode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='Mode']"
		[Register ("Mode")]
		public sbyte Mode {
			get {
				if (Mode_jfieldId == IntPtr.Zero)
					Mode_jfieldId = JNIEnv.GetFieldID (class_ref, "Mode", "B");
				return JNIEnv.GetByteField (Handle, Mode_jfieldId);
			}
			set {
				if (Mode_jfieldId == IntPtr.Zero)
					Mode_jfieldId = JNIEnv.GetFieldID (class_ref, "Mode", "B");
				try {
					JNIEnv.SetField (Handle, Mode_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr NatType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='NatType']"
		[Register ("NatType")]
		public sbyte NatType {
			get {
				// Read the same way as CorD and Mode: the raw signed byte is returned without
				// interpretation.
				if (NatType_jfieldId == IntPtr.Zero)
					NatType_jfieldId = JNIEnv.GetFieldID (class_ref, "NatType", "B");
				return JNIEnv.GetByteField (Handle, NatType_jfieldId);
			}
			set {
				if (NatType_jfieldId == IntPtr.Zero)
					NatType_jfieldId = JNIEnv.GetFieldID (class_ref, "NatType", "B");
				try {
					JNIEnv.SetField (Handle, NatType_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr PID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='PID']"
		[Register ("PID")]
		public int Pid {
			get {
				if (PID_jfieldId == IntPtr.Zero)
					PID_jfieldId = JNIEnv.GetFieldID (class_ref, "PID", "I");
				return JNIEnv.GetIntField (Handle, PID_jfieldId);
			}
			set {
				if (PID_jfieldId == IntPtr.Zero)
					PID_jfieldId = JNIEnv.GetFieldID (class_ref, "PID", "I");
				try {
					JNIEnv.SetField (Handle, PID_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr RX_count_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='RX_count']"
		[Register ("RX_count")]
		public int RXCount {
			get {
				if (RX_count_jfieldId == IntPtr.Zero)
					RX_count_jfieldId = JNIEnv.GetFieldID (class_ref, "RX_count", "I");
				// The counter is read from the Java object on each access rather than being
				// tracked in C#.
				return JNIEnv.GetIntField (Handle, RX_count_jfieldId);
			}
			set {
				if (RX_count_jfieldId == IntPtr.Zero)
					RX_count_jfieldId = JNIEnv.GetFieldID (class_ref, "RX_count", "I");
				// Writing changes only the Java field; nothing in this class updates the counter
				// by itself.
				try {
					JNIEnv.SetField (Handle, RX_count_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr RemoteIP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='RemoteIP']"
		[Register ("RemoteIP")]
		public unsafe global::System.Collections.Generic.IList<byte> RemoteIP {
			get {
				// "[B" is the JNI signature for a Java byte[]. The field holds an object
				// reference, not a primitive, so it is read with GetObjectField instead of a typed
				// primitive getter.
				if (RemoteIP_jfieldId == IntPtr.Zero)
					RemoteIP_jfieldId = JNIEnv.GetFieldID (class_ref, "RemoteIP", "[B");
				// GetObjectField yields a local reference, and TransferLocalRef hands its
				// ownership to the returned JavaArray wrapper, so the caller must not delete that
				// reference itself.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, RemoteIP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (RemoteIP_jfieldId == IntPtr.Zero)
					RemoteIP_jfieldId = JNIEnv.GetFieldID (class_ref, "RemoteIP", "[B");
				// The managed list is turned into a local Java byte-array reference before it can
				// be stored, because SetField for an object field takes a JNI handle.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, RemoteIP_jfieldId, native_value);
				} finally {
					// The local reference is released in finally even if SetField throws. The
					// field holds its own reference to the array, so deleting the local one does
					// not clear the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr RemotePort_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='RemotePort']"
		[Register ("RemotePort")]
		public int RemotePort {
			get {
				if (RemotePort_jfieldId == IntPtr.Zero)
					RemotePort_jfieldId = JNIEnv.GetFieldID (class_ref, "RemotePort", "I");
				return JNIEnv.GetIntField (Handle, RemotePort_jfieldId);
			}
			set {
				if (RemotePort_jfieldId == IntPtr.Zero)
					RemotePort_jfieldId = JNIEnv.GetFieldID (class_ref, "RemotePort", "I");
				try {
					JNIEnv.SetField (Handle, RemotePort_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr TX_count_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='TX_count']"
		[Register ("TX_count")]
		public int TXCount {
			get {
				if (TX_count_jfieldId == IntPtr.Zero)
					TX_count_jfieldId = JNIEnv.GetFieldID (class_ref, "TX_count", "I");
				return JNIEnv.GetIntField (Handle, TX_count_jfieldId);
			}
			set {
				if (TX_count_jfieldId == IntPtr.Zero)
					TX_count_jfieldId = JNIEnv.GetFieldID (class_ref, "TX_count", "I");
				try {
					JNIEnv.SetField (Handle, TX_count_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr UID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='UID']"
		[Register ("UID")]
		public unsafe global::System.Collections.Generic.IList<byte> Uid {
			get {
				if (UID_jfieldId == IntPtr.Zero)
					UID_jfieldId = JNIEnv.GetFieldID (class_ref, "UID", "[B");
				// Follows the same ownership rule as RemoteIP: the returned wrapper owns the local
				// reference from GetObjectField.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, UID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UID_jfieldId == IntPtr.Zero)
					UID_jfieldId = JNIEnv.GetFieldID (class_ref, "UID", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, UID_jfieldId, native_value);
				} finally {
					// As in RemoteIP, the temporary local reference is always released, and the
					// stored field keeps the array alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr VID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='VID']"
		[Register ("VID")]
		public int Vid {
			get {
				if (VID_jfieldId == IntPtr.Zero)
					VID_jfieldId = JNIEnv.GetFieldID (class_ref, "VID", "I");
				return JNIEnv.GetIntField (Handle, VID_jfieldId);
			}
			set {
				if (VID_jfieldId == IntPtr.Zero)
					VID_jfieldId = JNIEnv.GetFieldID (class_ref, "VID", "I");
				try {
					JNIEnv.SetField (Handle, VID_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr isSecure_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/field[@name='isSecure']"
		[Register ("isSecure")]
		public sbyte IsSecure {
			get {
				if (isSecure_jfieldId == IntPtr.Zero)
					isSecure_jfieldId = JNIEnv.GetFieldID (class_ref, "isSecure", "B");
				// The value is stored as a Java byte, not a boolean, and the property exposes that
				// raw sbyte rather than converting it to bool.
				return JNIEnv.GetByteField (Handle, isSecure_jfieldId);
			}
			set {
				if (isSecure_jfieldId == IntPtr.Zero)
					isSecure_jfieldId = JNIEnv.GetFieldID (class_ref, "isSecure", "B");
				try {
					JNIEnv.SetField (Handle, isSecure_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Filled in by FindClass on the first access to class_ref and then shared by every
		/// property and the constructor of this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is resolved by its JNI name and cached in java_class_handle, so later
				// calls return the stored handle without searching again.
				return JNIEnv.FindClass ("com/tutk/IOTC/St_SInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base compares this with the runtime type to tell this binding apart
		/// from managed subclasses when it invokes Java members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (St_SInfo); }
		}

		/// <summary>
		/// Used when a Java object already exists: javaReference becomes Handle, and transfer
		/// states whether this wrapper takes ownership of that reference.
		/// </summary>
		protected St_SInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfo']/constructor[@name='St_SInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe St_SInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this instance, construction stops here so a
			// second Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java peer of its own registered type, so that path
				// creates the instance from GetType() instead of the fixed St_SInfo class.
				if (GetType () != typeof (St_SInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and construction are split, so Handle is already set when the
					// Java "()V" constructor runs on the allocated object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is cached like the field IDs: it is looked up once by the
				// name "<init>" with signature "()V".
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// This completes construction of a plain St_SInfo. From then on, every property
				// reads and writes fields on this new Java object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
