// Stands in for Android: Android.Graphics (and Android.Renderscripts, android.R.id). Colours,
// rectangles and points are values; bitmaps hold their pixels; a Canvas and Paint keep their
// settings and draw nothing (there is no screen).
using System;
using Android.Runtime;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;
		public Color (int argb) { this.argb = argb; }
		public Color (int r, int g, int b) : this (r, g, b, 255) { }
		public Color (int r, int g, int b, int a) { argb = (a & 255) << 24 | (r & 255) << 16 | (g & 255) << 8 | (b & 255); }
		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;
		public int ToArgb () => argb;
		public static implicit operator int (Color c) => c.argb;
		public static Color Argb (int a, int r, int g, int b) => new Color (r, g, b, a);
		public static Color Rgb (int r, int g, int b) => new Color (r, g, b);
		/// <summary>
		/// Android reads hex only after a leading '#' and also accepts colour names; here every
		/// leading '#' is trimmed, so "ff0000" parses too, and a name fails with FormatException
		/// instead of Android's IllegalArgumentException.
		/// </summary>
		public static Color ParseColor (string colorString)
		{
			var s = colorString.TrimStart ('#');
			uint v = Convert.ToUInt32 (s, 16);
			if (s.Length == 6) v |= 0xff000000;
			else if (s.Length != 8) throw new ArgumentException ("Unknown color");
			return new Color (unchecked ((int) v));
		}
		public static int GetAlphaComponent (int color) => (color >> 24) & 255;
		public static int GetRedComponent (int color) => (color >> 16) & 255;
		public static int GetGreenComponent (int color) => (color >> 8) & 255;
		public static int GetBlueComponent (int color) => color & 255;
		public static Color Transparent => new Color (0);
		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color White => new Color (unchecked ((int) 0xffffffff));
		public static Color Red => new Color (unchecked ((int) 0xffff0000));
		public static Color Green => new Color (unchecked ((int) 0xff00ff00));
		public static Color Blue => new Color (unchecked ((int) 0xff0000ff));
		public static Color Gray => new Color (unchecked ((int) 0xff888888));
		public static Color LightGray => new Color (unchecked ((int) 0xffcccccc));
		public static Color DarkGray => new Color (unchecked ((int) 0xff444444));
		public static Color Yellow => new Color (unchecked ((int) 0xffffff00));
		public override string ToString () => "#" + argb.ToString ("X8");
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed partial class Rect : Java.Lang.Object
	{
		public int Left, Top, Right, Bottom;
		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Set (left, top, right, bottom); }
		public Rect (Rect r) : this (r.Left, r.Top, r.Right, r.Bottom) { }
		public void Set (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
		/// <summary>
		/// Android's centerX is (left + right) &gt;&gt; 1, which rounds down; this division rounds
		/// toward zero, so Left -3 and Right 0 give -1 where Android gives -2 (CenterY likewise).
		/// </summary>
		public int CenterX () => (Left + Right) / 2;
		public int CenterY () => (Top + Bottom) / 2;
		public bool Contains (int x, int y) => x >= Left && x < Right && y >= Top && y < Bottom;
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public partial class RectF : Java.Lang.Object
	{
		public float Left, Top, Right, Bottom;
		public RectF () { }
		public RectF (float left, float top, float right, float bottom) { Set (left, top, right, bottom); }
		public void Set (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public float Width () => Right - Left;
		public float Height () => Bottom - Top;
		public float CenterX () => (Left + Right) / 2;
		public float CenterY () => (Top + Bottom) / 2;
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object
	{
		public int X, Y;
		public Point () { }
		public Point (int x, int y) { X = x; Y = y; }
	}

	/// <summary>A font file from the app's assets; the assets are a folder beside the program.</summary>
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public partial class Typeface : Java.Lang.Object
	{
		Typeface (string path) { Path = path; }
		internal string Path { get; }
		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path)
		{
			if (!mgr.Exists (path)) throw new Java.Lang.RuntimeException ("Font asset not found " + path);
			return new Typeface (path);
		}
	}

	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object
	{
		public Paint () { }
		public Paint (PaintFlags flags) { AntiAlias = (flags & PaintFlags.AntiAlias) != 0; }
		public virtual Color Color { get; set; } = Color.Black;
		public virtual int Alpha { get => Color.A; set => Color = new Color (Color.R, Color.G, Color.B, value); }
		public virtual bool AntiAlias { get; set; }
		public virtual float StrokeWidth { get; set; }
		public virtual float TextSize { get; set; } = 12f;
		public virtual ColorFilter ColorFilter { get; set; }
		internal Style style = Style.Fill;
		public virtual void SetStyle (Style style) { this.style = style; }
		public virtual Style GetStyle () => style;
		/// <summary>No font is here: each character is taken as 0.6 of the text size wide.</summary>
		public virtual float MeasureText (string text) => (text?.Length ?? 0) * TextSize * 0.6f;
		public int GetTextWidths (string text, float [] widths)
		{
			for (int i = 0; i < text.Length; i++) widths [i] = TextSize * 0.6f;
			return text.Length;
		}

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed class Style : Java.Lang.Object
		{
			Style () { }
			public static Style Fill { get; } = new Style ();
			public static Style Stroke { get; } = new Style ();
			public static Style FillAndStroke { get; } = new Style ();
		}
	}

	[Flags] public enum PaintFlags { AntiAlias = 1, FilterBitmap = 2, Dither = 4 }

	[Register ("android/graphics/Path", DoNotGenerateAcw = true)]
	public partial class Path : Java.Lang.Object
	{
		public RectF Bounds { get; } = new RectF ();
		public bool IsEmpty { get; private set; } = true;
		/// <summary>
		/// Only the union of the added shapes' boxes is kept, not their outlines or corner radii: a
		/// circle at (10, 10) of radius 5 and then a round rect (0, 0, 4, 4) leave Bounds (0, 0,
		/// 15, 15).
		/// </summary>
		void Add (float l, float t, float r, float b)
		{
			if (IsEmpty) Bounds.Set (l, t, r, b);
			else Bounds.Set (Math.Min (Bounds.Left, l), Math.Min (Bounds.Top, t), Math.Max (Bounds.Right, r), Math.Max (Bounds.Bottom, b));
			IsEmpty = false;
		}
		public void AddRoundRect (RectF rect, float rx, float ry, Direction dir) { Add (rect.Left, rect.Top, rect.Right, rect.Bottom); }
		public void AddCircle (float x, float y, float radius, Direction dir) { Add (x - radius, y - radius, x + radius, y + radius); }
		public void Reset () { IsEmpty = true; Bounds.Set (0, 0, 0, 0); }

		[Register ("android/graphics/Path$Direction", DoNotGenerateAcw = true)]
		public sealed class Direction : Java.Lang.Object
		{
			Direction () { }
			public static Direction Cw { get; } = new Direction ();
			public static Direction Ccw { get; } = new Direction ();
		}
	}

	/// <summary>A 2-D affine transform (scale and translation, as the callers use it).</summary>
	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public partial class Matrix : Java.Lang.Object
	{
		internal float sx = 1, sy = 1, tx, ty;
		public bool PostScale (float sx, float sy) { this.sx *= sx; this.sy *= sy; tx *= sx; ty *= sy; return true; }
		public bool PostTranslate (float dx, float dy) { tx += dx; ty += dy; return true; }
		public void SetScale (float sx, float sy) { this.sx = sx; this.sy = sy; tx = ty = 0; }
		public void Reset () { sx = sy = 1; tx = ty = 0; }
	}

	public partial class PorterDuff : Java.Lang.Object
	{
		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed class Mode : Java.Lang.Object
		{
			Mode () { }
			public static Mode Clear { get; } = new Mode ();
			public static Mode Src { get; } = new Mode ();
			public static Mode SrcIn { get; } = new Mode ();
			public static Mode SrcAtop { get; } = new Mode ();
			public static Mode SrcOver { get; } = new Mode ();
			public static Mode Multiply { get; } = new Mode ();
		}
	}

	[Register ("android/graphics/Camera", DoNotGenerateAcw = true)]
	public partial class Camera : Java.Lang.Object { }

	[Register ("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
	public partial class ColorFilter : Java.Lang.Object { }

	[Register ("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
	public partial class PorterDuffColorFilter : ColorFilter
	{
		public PorterDuffColorFilter (Color color, PorterDuff.Mode mode) { Color = color; Mode = mode; }
		public Color Color { get; }
		public PorterDuff.Mode Mode { get; }
	}

	/// <summary>Keeps the transform stack the callers push and pop; it draws on no screen.</summary>
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object
	{
		readonly System.Collections.Generic.Stack<(float dx, float dy)> saved = new System.Collections.Generic.Stack<(float, float)> ();
		float dx, dy;
		public Canvas () { }
		public Canvas (Bitmap bitmap) { Width = bitmap.Width; Height = bitmap.Height; }
		public int Width { get; }
		public int Height { get; }
		public int SaveCount => saved.Count + 1;
		public int Save () { saved.Push ((dx, dy)); return saved.Count; }
		public void Restore () { if (saved.Count == 0) throw new Java.Lang.IllegalStateException ("Underflow in restore"); (dx, dy) = saved.Pop (); }
		public void Translate (float dx, float dy) { this.dx += dx; this.dy += dy; }
		/// <summary>
		/// Android answers whether the current clip intersected with the path is non-empty; here
		/// only the path's own emptiness counts, wherever the path lies.
		/// </summary>
		public bool ClipPath (Path path) => !path.IsEmpty;
		public void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public void DrawArc (RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }
		public void DrawText (string text, float x, float y, Paint paint) { }
		public void DrawPath (Path path, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, Matrix matrix, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) { }
	}

	/// <summary>An image of ARGB pixels held in memory.</summary>
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		internal readonly int [] pixels;
		Bitmap (int w, int h, int [] pixels = null) { Width = w; Height = h; this.pixels = pixels ?? new int [w * h]; }
		public int Width { get; }
		public int Height { get; }
		public bool IsRecycled { get; private set; }
		/// <summary>
		/// Always four bytes a pixel, and GetConfig always reports Argb8888, even for an Rgb565
		/// bitmap, which Android counts at two bytes a pixel.
		/// </summary>
		public int ByteCount => Width * Height * 4;
		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0) throw new Java.Lang.IllegalArgumentException ("width and height must be > 0");
			return new Bitmap (width, height);
		}
		public static Bitmap CreateBitmap (Bitmap src) => new Bitmap (src.Width, src.Height, (int []) src.pixels.Clone ());
		public Bitmap Copy (Config config, bool isMutable) => new Bitmap (Width, Height, (int []) pixels.Clone ());
		public Config GetConfig () => Config.Argb8888;
		/// <summary>The part x, y, width, height of source, scaled by the matrix (nearest pixel).</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			float sx = m?.sx ?? 1, sy = m?.sy ?? 1;
			// Only the matrix scale is used, filter is ignored, and the source area is not checked
			// as Android checks it. Width 3 at sx 2 gives w 6, reading source columns 0,0,1,1,2,2;
			// a negative scale, which Android mirrors, gives a result one pixel wide.
			int w = Math.Max (1, (int) Math.Round (width * sx)), h = Math.Max (1, (int) Math.Round (height * sy));
			var b = new Bitmap (w, h);
			for (int j = 0; j < h; j++)
				for (int i = 0; i < w; i++)
					b.pixels [j * w + i] = source.GetPixel (x + Math.Min (width - 1, (int) (i / sx)), y + Math.Min (height - 1, (int) (j / sy)));
			return b;
		}
		/// <summary>
		/// Android throws IllegalArgumentException for x or y outside the bitmap; here an x past
		/// the width reads from the next row, and only an index past the whole array throws
		/// (SetPixel likewise).
		/// </summary>
		public int GetPixel (int x, int y) => pixels [y * Width + x];
		public void GetPixels (int [] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int j = 0; j < height; j++)
				for (int i = 0; i < width; i++)
					pixels [offset + j * stride + i] = GetPixel (x + i, y + j);
		}
		public void SetPixels (int [] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int j = 0; j < height; j++)
				for (int i = 0; i < width; i++)
					SetPixel (x + i, y + j, pixels [offset + j * stride + i]);
		}
		public void SetPixel (int x, int y, int color) { pixels [y * Width + x] = color; }
		/// <summary>
		/// Only the flag changes and the pixels stay usable, where Android throws
		/// IllegalStateException on pixel access after recycling.
		/// </summary>
		public void Recycle () { IsRecycled = true; }
		/// <summary>Writes the pixels as an uncompressed 32-bit BMP (no JPEG or PNG coder is here); quality is ignored.</summary>
		public bool Compress (CompressFormat format, int quality, System.IO.Stream stream)
		{
			var w = new System.IO.BinaryWriter (stream);
			int size = 54 + pixels.Length * 4;
			w.Write ((byte) 'B'); w.Write ((byte) 'M'); w.Write (size); w.Write (0); w.Write (54);
			w.Write (40); w.Write (Width); w.Write (-Height); w.Write ((short) 1); w.Write ((short) 32); w.Write (0); w.Write (pixels.Length * 4); w.Write (2835); w.Write (2835); w.Write (0); w.Write (0);
			foreach (var p in pixels) w.Write (p);
			w.Flush ();
			return true;
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Object
		{
			public static Config Argb8888 { get; } = new Config ();
			public static Config Rgb565 { get; } = new Config ();
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Object
		{
			CompressFormat () { }
			public static CompressFormat Jpeg { get; } = new CompressFormat ();
			public static CompressFormat Png { get; } = new CompressFormat ();
		}
	}

	/// <summary>Reads the BMP files that Bitmap.Compress writes; other image formats have no decoder here and give null, as Android does for data it cannot decode.</summary>
	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object
	{
		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public partial class Options : Java.Lang.Object
		{
		}

		/// <summary>No resource files are here, so a resource decodes to nothing.</summary>
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id) => null;
		public static Bitmap DecodeStream (System.IO.Stream s)
		{
			if (s == null) return null;
			var m = new System.IO.MemoryStream ();
			s.CopyTo (m);
			return DecodeByteArray (m.ToArray (), 0, (int) m.Length);
		}
		public static Bitmap DecodeFile (string pathName) => System.IO.File.Exists (pathName) ? DecodeByteArray (System.IO.File.ReadAllBytes (pathName), 0, (int) new System.IO.FileInfo (pathName).Length) : null;
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length)
		{
			// Only 32-bit BMP is read, so a 24-bit BMP, PNG or JPEG gives null where Android
			// decodes it; truncated pixel data or a zero width or height throws instead of giving
			// null.
			if (length < 54 || data [offset] != 'B' || data [offset + 1] != 'M' || BitConverter.ToInt16 (data, offset + 28) != 32)
				return null;
			int start = BitConverter.ToInt32 (data, offset + 10), w = BitConverter.ToInt32 (data, offset + 18), h = BitConverter.ToInt32 (data, offset + 22);
			int ah = Math.Abs (h);
			var b = Bitmap.CreateBitmap (w, ah, Bitmap.Config.Argb8888);
			for (int row = 0; row < ah; row++)
				for (int i = 0; i < w; i++)
					b.SetPixel (i, h < 0 ? row : ah - 1 - row, BitConverter.ToInt32 (data, offset + start + (row * w + i) * 4));
			return b;
		}
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;
		public virtual Rect Bounds { get; set; } = new Rect ();
		public virtual int Alpha { get; set; } = 255;
		public virtual int Level { get; set; }
		public virtual ColorFilter ColorFilter { get; set; }
		internal int? tint;
		internal PorterDuff.Mode tintMode;
		/// <summary>
		/// Bounds gets a new Rect, so a Rect fetched from Bounds earlier keeps the old values;
		/// Android's setBounds writes into the existing rect.
		/// </summary>
		public void SetBounds (int left, int top, int right, int bottom) { Bounds = new Rect (left, top, right, bottom); }
		public virtual void Draw (Canvas canvas) { }
		public void SetColorFilter (Color color, PorterDuff.Mode mode) { ColorFilter = new PorterDuffColorFilter (color, mode); }
		public virtual void SetTint (int tintColor) { tint = tintColor; }
		public virtual void SetTintMode (PorterDuff.Mode tintMode) { this.tintMode = tintMode; }
		public virtual Drawable Mutate () => this;
	}

	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw = true)]
	public partial class ShapeDrawable : Drawable
	{
		public ShapeDrawable () { }
		public ShapeDrawable (Shapes.Shape s) { Shape = s; }
		public Shapes.Shape Shape { get; set; }
		public Paint Paint { get; } = new Paint ();
	}

	[Register ("android/graphics/drawable/PaintDrawable", DoNotGenerateAcw = true)]
	public partial class PaintDrawable : ShapeDrawable
	{
		int intrinsicHeight = -1, intrinsicWidth = -1;
		public PaintDrawable () { }
		public PaintDrawable (Color color) { Paint.Color = color; }
		public float CornerRadius { get; private set; }
		public void SetCornerRadius (float radius) { CornerRadius = radius; }
		public void SetIntrinsicHeight (int height) { intrinsicHeight = height; }
		public void SetIntrinsicWidth (int width) { intrinsicWidth = width; }
		public override int IntrinsicHeight => intrinsicHeight;
		public override int IntrinsicWidth => intrinsicWidth;
	}

	public enum ClipDrawableOrientation { Horizontal = 1, Vertical = 2 }

	/// <summary>Shows the part of its drawable that its level (0 to 10000) says.</summary>
	[Register ("android/graphics/drawable/ClipDrawable", DoNotGenerateAcw = true)]
	public partial class ClipDrawable : Drawable
	{
		public ClipDrawable (Drawable drawable, Android.Views.GravityFlags gravity, ClipDrawableOrientation orientation) { Drawable = drawable; Gravity = gravity; Orientation = orientation; }
		public Drawable Drawable { get; }
		public Android.Views.GravityFlags Gravity { get; }
		public ClipDrawableOrientation Orientation { get; }
		public override int IntrinsicHeight => Drawable?.IntrinsicHeight ?? -1;
	}

	/// <summary>Drawables stacked in layers, each found by its id.</summary>
	[Register ("android/graphics/drawable/LayerDrawable", DoNotGenerateAcw = true)]
	public partial class LayerDrawable : Drawable
	{
		readonly System.Collections.Generic.List<(int id, Drawable d)> layers = new System.Collections.Generic.List<(int, Drawable)> ();
		public LayerDrawable (Drawable [] layers) { foreach (var d in layers) this.layers.Add ((-1, d)); }
		internal LayerDrawable (params (int id, Drawable d) [] layers) { this.layers.AddRange (layers); }
		public int NumberOfLayers => layers.Count;
		public Drawable GetDrawable (int index) => layers [index].d;
		/// <summary>
		/// With duplicate ids the first matching layer wins, here and in SetDrawableByLayerId,
		/// while Android searches from the top (last) layer down; an unknown id gives null.
		/// </summary>
		public Drawable FindDrawableByLayerId (int id) => layers.Find (l => l.id == id).d;
		public bool SetDrawableByLayerId (int id, Drawable drawable)
		{
			int i = layers.FindIndex (l => l.id == id);
			if (i < 0) return false;
			layers [i] = (id, drawable);
			return true;
		}
		public void SetId (int index, int id) { layers [index] = (id, layers [index].d); }
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable () { }
		public ColorDrawable (Color color) { Color = color; }
		public Color Color { get; set; }
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public partial class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable (Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable (System.IO.Stream @is) { Bitmap = Android.Graphics.BitmapFactory.DecodeStream (@is); }
		public Bitmap Bitmap { get; }
		public override int IntrinsicWidth => Bitmap?.Width ?? -1;
		public override int IntrinsicHeight => Bitmap?.Height ?? -1;
	}
}

namespace Android.Graphics.Drawables.Shapes
{
	[Register ("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
	public abstract partial class Shape : Java.Lang.Object { }

	[Register ("android/graphics/drawable/shapes/RectShape", DoNotGenerateAcw = true)]
	public partial class RectShape : Shape { }
}

namespace Android.Renderscripts
{
	// RenderScript as the blur helper calls it: allocations hold a bitmap's pixels and the
	// intrinsic blur is a box blur of the given radius over them.
	[Register ("android/renderscript/RenderScript", DoNotGenerateAcw = true)]
	public partial class RenderScript : Java.Lang.Object
	{
		public static RenderScript Create (Android.Content.Context ctx) => new RenderScript ();
		/// <summary>No native context is held here, so there is nothing to free.</summary>
		public void Destroy () { }
	}

	[Flags] public enum AllocationUsage { Script = 1, GraphicsTexture = 2 }

	[Register ("android/renderscript/Type", DoNotGenerateAcw = true)]
	public partial class Type : Java.Lang.Object
	{
		internal int x, y;
	}

	[Register ("android/renderscript/Element", DoNotGenerateAcw = true)]
	public partial class Element : Java.Lang.Object
	{
		public static Element U8_4 (RenderScript rs) => new Element ();
	}

	[Register ("android/renderscript/Allocation", DoNotGenerateAcw = true)]
	public partial class Allocation : Java.Lang.Object
	{
		internal int [] data;
		public Type Type { get; private set; }
		public static Allocation CreateFromBitmap (RenderScript rs, Android.Graphics.Bitmap b, MipmapControl mips, AllocationUsage usage) =>
			new Allocation { data = (int []) b.pixels.Clone (), Type = new Type { x = b.Width, y = b.Height } };
		public static Allocation CreateTyped (RenderScript rs, Type type) => new Allocation { data = new int [type.x * type.y], Type = type };
		/// <summary>
		/// Copies as many pixels as both arrays hold; Android throws RSIllegalArgumentException
		/// when the allocation and bitmap sizes differ.
		/// </summary>
		public void CopyTo (Android.Graphics.Bitmap b) { Array.Copy (data, b.pixels, Math.Min (data.Length, b.pixels.Length)); }
		public void Destroy () { data = null; }

		[Register ("android/renderscript/Allocation$MipmapControl", DoNotGenerateAcw = true)]
		public sealed class MipmapControl : Java.Lang.Object
		{
			MipmapControl () { }
			public static MipmapControl MipmapNone { get; } = new MipmapControl ();
			public static MipmapControl MipmapFull { get; } = new MipmapControl ();
		}
	}

	[Register ("android/renderscript/ScriptIntrinsicBlur", DoNotGenerateAcw = true)]
	public sealed partial class ScriptIntrinsicBlur : Java.Lang.Object
	{
		Allocation input;
		float radius = 5;
		public static ScriptIntrinsicBlur Create (RenderScript rs, Element e) => new ScriptIntrinsicBlur ();
		public void Destroy () { input = null; }
		public void SetInput (Allocation ain) { input = ain; }
		public void SetRadius (float radius)
		{
			if (radius <= 0 || radius > 25) throw new Android.Renderscripts.RSIllegalArgumentException ("Radius out of range (0 < r <= 25).");
			this.radius = radius;
		}
		public void ForEach (Allocation aout)
		{
			// A box blur, not Android's Gaussian: the radius is truncated, so 0.5 gives r 0 and an
			// unchanged copy, and each channel becomes the truncated mean of the window clipped to
			// the image, 4 pixels at a corner and 9 inside for r 1.
			int w = input.Type.x, h = input.Type.y, r = (int) radius;
			for (int y = 0; y < h; y++)
				for (int x = 0; x < w; x++) {
					long a = 0, rr = 0, g = 0, b = 0, n = 0;
					for (int j = Math.Max (0, y - r); j <= Math.Min (h - 1, y + r); j++)
						for (int i = Math.Max (0, x - r); i <= Math.Min (w - 1, x + r); i++) {
							int p = input.data [j * w + i];
							a += (p >> 24) & 255; rr += (p >> 16) & 255; g += (p >> 8) & 255; b += p & 255; n++;
						}
					aout.data [y * w + x] = (int) (a / n) << 24 | (int) (rr / n) << 16 | (int) (g / n) << 8 | (int) (b / n);
				}
		}
	}

	public partial class RSIllegalArgumentException : Java.Lang.RuntimeException
	{
		public RSIllegalArgumentException (string message) : base (message) { }
	}
}

namespace Android
{
	public sealed partial class Resource
	{
		public sealed partial class Id
		{
			public const int Background = 16908288;
			public const int Content = 16908290;
			public const int Progress = 16908301;
			public const int SecondaryProgress = 16908303;
		}
	}
}
