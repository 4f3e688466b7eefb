/*
 * Exposes the fields of a Java com/tutk/IOTC/St_SInfoEx object as C# properties, reading and
 * writing them through JNI on the wrapped instance. It carries the same kinds of fields as
 * St_SInfo, adds LocalNatType, NetState, RelayType, RemoteNatType and size, and has no NatType
 * field. Each property looks up its Java field ID on first access, keeps it in a static, and
 * relies on class_ref for the class lookup. Scalars cross by value. Byte arrays cross as JNI
 * references: on a read, ownership passes to the returned wrapper, and on a write the reference is
 * released afterwards. An object comes either from an existing Java reference or from the
 * parameterless Java constructor.
 */
using Android.Runtime;
using System;

namespace Com.Tutk.IOTC {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']"
	[global::Android.Runtime.Register ("com/tutk/IOTC/St_SInfoEx", DoNotGenerateAcw=true)]
	public class St_SInfoEx : global::Java.Lang.Object {
		/// <summary>
		/// The static IDs are separate from those in St_SInfo even where the names match, because a
		/// JNI field ID belongs to one class and cannot be reused on another.
		/// </summary>
		static IntPtr CorD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='CorD']"
		[Register ("CorD")]
		public sbyte CorD {
			get {
				// "B" marks a signed Java byte, so a value stored as 0x80 on the Java side reads
				// here as -128.
				if (CorD_jfieldId == IntPtr.Zero)
					CorD_jfieldId = JNIEnv.GetFieldID (class_ref, "CorD", "B");
				return JNIEnv.GetByteField (Handle, CorD_jfieldId);
			}
			set {
				if (CorD_jfieldId == IntPtr.Zero)
					CorD_jfieldId = JNIEnv.GetFieldID (class_ref, "CorD", "B");
				try {
					// No conversion or bounds check is needed, because sbyte covers exactly the
					// Java byte range.
					JNIEnv.SetField (Handle, CorD_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr GID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='GID']"
		[Register ("GID")]
		public int Gid {
			get {
				// "I" is a 32-bit signed Java int, read and written unchanged as a C# int.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='IOTCVersion']"
		[Register ("IOTCVersion")]
		public int IOTCVersion {
			get {
				if (IOTCVersion_jfieldId == IntPtr.Zero)
					IOTCVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "IOTCVersion", "I");
				// The value is fetched from the Java object on every read, so it always matches
				// what Java currently holds.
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

		/// <summary>
		/// A field that St_SInfo lacks, read as a raw signed byte and returned without
		/// interpretation.
		/// </summary>
		static IntPtr LocalNatType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='LocalNatType']"
		[Register ("LocalNatType")]
		public sbyte LocalNatType {
			get {
				if (LocalNatType_jfieldId == IntPtr.Zero)
					LocalNatType_jfieldId = JNIEnv.GetFieldID (class_ref, "LocalNatType", "B");
				return JNIEnv.GetByteField (Handle, LocalNatType_jfieldId);
			}
			set {
				if (LocalNatType_jfieldId == IntPtr.Zero)
					LocalNatType_jfieldId = JNIEnv.GetFieldID (class_ref, "LocalNatType", "B");
				try {
					// The new byte goes straight into the Java field; nothing on the managed side
					// keeps a copy.
					JNIEnv.SetField (Handle, LocalNatType_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr Mode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='Mode']"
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

		/// <summary>
		/// An int field that St_SInfo lacks, accessed with the same lazy ID lookup as the others.
		/// </summary>
		static IntPtr NetState_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='NetState']"
		[Register ("NetState")]
		public int NetState {
			get {
				if (NetState_jfieldId == IntPtr.Zero)
					NetState_jfieldId = JNIEnv.GetFieldID (class_ref, "NetState", "I");
				// The raw Java int is returned, with no mapping to an enum or other type.
				return JNIEnv.GetIntField (Handle, NetState_jfieldId);
			}
			set {
				if (NetState_jfieldId == IntPtr.Zero)
					NetState_jfieldId = JNIEnv.GetFieldID (class_ref, "NetState", "I");
				try {
					JNIEnv.SetField (Handle, NetState_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr PID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='PID']"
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='RX_count']"
		[Register ("RX_count")]
		public int RXCount {
			get {
				if (RX_count_jfieldId == IntPtr.Zero)
					RX_count_jfieldId = JNIEnv.GetFieldID (class_ref, "RX_count", "I");
				// The counter is read live from Java on each access rather than tracked in C#.
				return JNIEnv.GetIntField (Handle, RX_count_jfieldId);
			}
			set {
				if (RX_count_jfieldId == IntPtr.Zero)
					RX_count_jfieldId = JNIEnv.GetFieldID (class_ref, "RX_count", "I");
				try {
					// A write only overwrites the Java field; nothing in this class increments the
					// counter.
					JNIEnv.SetField (Handle, RX_count_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// A byte field that St_SInfo lacks; like CorD and Mode, it is exposed as a signed sbyte.
		/// </summary>
		static IntPtr RelayType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='RelayType']"
		[Register ("RelayType")]
		public sbyte RelayType {
			get {
				if (RelayType_jfieldId == IntPtr.Zero)
					RelayType_jfieldId = JNIEnv.GetFieldID (class_ref, "RelayType", "B");
				return JNIEnv.GetByteField (Handle, RelayType_jfieldId);
			}
			set {
				if (RelayType_jfieldId == IntPtr.Zero)
					RelayType_jfieldId = JNIEnv.GetFieldID (class_ref, "RelayType", "B");
				try {
					JNIEnv.SetField (Handle, RelayType_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr RemoteIP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='RemoteIP']"
		[Register ("RemoteIP")]
		public unsafe global::System.Collections.Generic.IList<byte> RemoteIP {
			get {
				// "[B" is the JNI signature for byte[], so the field is an object reference and
				// must be read with GetObjectField rather than a primitive getter.
				if (RemoteIP_jfieldId == IntPtr.Zero)
					RemoteIP_jfieldId = JNIEnv.GetFieldID (class_ref, "RemoteIP", "[B");
				// TransferLocalRef gives the returned JavaArray ownership of the local reference
				// from GetObjectField, so the caller must not delete it separately.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, RemoteIP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (RemoteIP_jfieldId == IntPtr.Zero)
					RemoteIP_jfieldId = JNIEnv.GetFieldID (class_ref, "RemoteIP", "[B");
				// SetField for an object field needs a JNI handle, so the managed list is first
				// turned into a local Java byte-array reference.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, RemoteIP_jfieldId, native_value);
				} finally {
					// The temporary local reference is deleted even if SetField throws. The field
					// keeps its own reference to the array, so the stored value survives this
					// deletion.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same kind of field as LocalNatType: a raw Java byte exposed without interpretation.
		/// </summary>
		static IntPtr RemoteNatType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='RemoteNatType']"
		[Register ("RemoteNatType")]
		public sbyte RemoteNatType {
			get {
				if (RemoteNatType_jfieldId == IntPtr.Zero)
					RemoteNatType_jfieldId = JNIEnv.GetFieldID (class_ref, "RemoteNatType", "B");
				return JNIEnv.GetByteField (Handle, RemoteNatType_jfieldId);
			}
			set {
				if (RemoteNatType_jfieldId == IntPtr.Zero)
					RemoteNatType_jfieldId = JNIEnv.GetFieldID (class_ref, "RemoteNatType", "B");
				try {
					JNIEnv.SetField (Handle, RemoteNatType_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr RemotePort_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='RemotePort']"
		[Register ("RemotePort")]
		public int RemotePort {
			get {
				if (RemotePort_jfieldId == IntPtr.Zero)
					RemotePort_jfieldId = JNIEnv.GetFieldID (class_ref, "RemotePort", "I");
				// The port is a plain 32-bit Java int and is returned as is.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='TX_count']"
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='UID']"
		[Register ("UID")]
		public unsafe global::System.Collections.Generic.IList<byte> Uid {
			get {
				if (UID_jfieldId == IntPtr.Zero)
					UID_jfieldId = JNIEnv.GetFieldID (class_ref, "UID", "[B");
				// Uses the same ownership rule as RemoteIP: the returned wrapper takes over the
				// local reference.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, UID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UID_jfieldId == IntPtr.Zero)
					UID_jfieldId = JNIEnv.GetFieldID (class_ref, "UID", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, UID_jfieldId, native_value);
				} finally {
					// As in RemoteIP, the local reference is always released after the write,
					// while the field itself keeps the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr VID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='VID']"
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='isSecure']"
		[Register ("isSecure")]
		public sbyte IsSecure {
			get {
				if (isSecure_jfieldId == IntPtr.Zero)
					isSecure_jfieldId = JNIEnv.GetFieldID (class_ref, "isSecure", "B");
				// The value is a Java byte, not a boolean, and the raw sbyte is returned without
				// being converted to bool.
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
		/// An int field that St_SInfo lacks. It is read and written like every other int field
		/// here, with no check tying it to anything else in the object.
		/// </summary>
		static IntPtr size_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/field[@name='size']"
		[Register ("size")]
		public int Size {
			get {
				if (size_jfieldId == IntPtr.Zero)
					size_jfieldId = JNIEnv.GetFieldID (class_ref, "size", "I");
				return JNIEnv.GetIntField (Handle, size_jfieldId);
			}
			set {
				if (size_jfieldId == IntPtr.Zero)
					size_jfieldId = JNIEnv.GetFieldID (class_ref, "size", "I");
				try {
					// The given int is stored unchanged into the Java field.
					JNIEnv.SetField (Handle, size_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Filled in by FindClass on first use of class_ref and then shared by all properties and
		/// the constructor of St_SInfoEx.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is resolved once by its JNI name and cached in java_class_handle;
				// later accesses return the stored handle.
				return JNIEnv.FindClass ("com/tutk/IOTC/St_SInfoEx", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base checks this against the runtime type so that managed
		/// subclasses are not treated as this exact binding when Java members are invoked.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (St_SInfoEx); }
		}

		/// <summary>
		/// Wraps a Java object that already exists: javaReference becomes Handle, and transfer
		/// states whether this wrapper owns that reference.
		/// </summary>
		protected St_SInfoEx (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tutk.IOTC']/class[@name='St_SInfoEx']/constructor[@name='St_SInfoEx' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe St_SInfoEx () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops here if a Java object is already attached, which prevents a
			// second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java peer must be created from that subclass's own
				// registered Java type, not from St_SInfoEx.
				if (GetType () != typeof (St_SInfoEx)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and construction are split so that Handle is set before the Java
					// "()V" constructor runs on the new object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once by the name "<init>" and signature "()V",
				// then cached in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// This completes construction of a plain St_SInfoEx. From then on, every property
				// operates on this new Java object's fields.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
