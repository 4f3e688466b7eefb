// Stands in for Android: the Java.IO binding of Mono.Android, over System.IO.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject { }

	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public partial interface ICloseable : IJavaObject { void Close (); }

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object, ISerializable
	{
		readonly string path;
		public File (string pathname) { path = pathname; }
		public File (string parent, string child) { path = System.IO.Path.Combine (parent ?? "", child); }
		public File (File parent, string child) : this (parent?.path, child) { }
		public string AbsolutePath => System.IO.Path.GetFullPath (path);
		public string Path => path;
		public string Name => System.IO.Path.GetFileName (path);
		public string Parent => System.IO.Path.GetDirectoryName (path);
		public long Length () => System.IO.File.Exists (path) ? new System.IO.FileInfo (path).Length : 0;
		public bool Exists () => System.IO.File.Exists (path) || System.IO.Directory.Exists (path);
		public bool IsDirectory => System.IO.Directory.Exists (path);
		public bool IsFile => System.IO.File.Exists (path);
		/// <summary>
		/// Always true in this stub; Java's mkdirs gives false when the directory already exists or
		/// could not be made.
		/// </summary>
		public bool Mkdirs () { System.IO.Directory.CreateDirectory (path); return true; }
		public bool Delete ()
		{
			if (System.IO.File.Exists (path)) { System.IO.File.Delete (path); return true; }
			// Directory.Delete without recursion throws IOException for a directory that is not
			// empty, where Java's delete gives false.
			if (System.IO.Directory.Exists (path)) { System.IO.Directory.Delete (path); return true; }
			return false;
		}
		public bool CreateNewFile ()
		{
			if (Exists ()) return false;
			System.IO.File.WriteAllBytes (path, new byte [0]);
			return true;
		}
		public override string ToString () => path;
	}

	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	public abstract partial class Writer : Java.Lang.Object, ICloseable
	{
		public abstract void Write (char [] buf, int off, int len);
		public virtual void Write (string str) { Write (str.ToCharArray (), 0, str.Length); }
		public virtual void Flush () { }
		public virtual void Close () { }
	}

	[Register ("java/io/StringWriter", DoNotGenerateAcw = true)]
	public partial class StringWriter : Writer
	{
		readonly System.Text.StringBuilder sb = new System.Text.StringBuilder ();
		public override void Write (char [] buf, int off, int len) { sb.Append (buf, off, len); }
		public override string ToString () => sb.ToString ();
	}

	[Register ("java/io/PrintWriter", DoNotGenerateAcw = true)]
	public partial class PrintWriter : Writer
	{
		readonly Writer @out;
		public PrintWriter (Writer @out) { this.@out = @out; }
		public override void Write (char [] buf, int off, int len) { @out.Write (buf, off, len); }
		public void Print (string s) { Write (s ?? "null"); }
		public void Println (string s) { Write ((s ?? "null") + "\n"); }
		public override void Flush () { @out.Flush (); }
		public override void Close () { @out.Close (); }
	}
}

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
	}
}


namespace Java.IO
{
	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public partial class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message) { }
	}
}

namespace Java.IO
{
	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public sealed partial class FileDescriptor : Java.Lang.Object
	{
		public FileDescriptor () { }
		internal FileDescriptor (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public abstract partial class Reader : Java.Lang.Object, ICloseable
	{
		protected Reader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract void Close ();
	}
}

namespace Java.Net
{
	[Register ("java/net/Proxy", DoNotGenerateAcw = true)]
	public partial class Proxy : Java.Lang.Object
	{
		protected Proxy (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
