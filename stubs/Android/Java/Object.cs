// Stand-in for Mono.Android's Java.Lang.Object (base of every Java-bound type) with its conversions to and from int (a boxed
// Java.Lang.Integer), the Java.Lang exceptions the stand-in throws, and Java.IO.File (Context.FilesDir).
namespace Java.Lang
{
	public class Object
	{
		public static implicit operator Object(int value) => new Integer(value);
		public static explicit operator int(Object value) => ((Integer)value).IntValue();
	}

	public sealed class Integer : Object
	{
		readonly int value;
		public Integer(int value) { this.value = value; }
		public int IntValue() => value;
	}

	public class Throwable : System.Exception { public Throwable(string message) : base(message) { } }
	public class Exception : Throwable { public Exception(string message) : base(message) { } }
	public class RuntimeException : Exception { public RuntimeException(string message) : base(message) { } }
	public class IllegalStateException : RuntimeException { public IllegalStateException(string message) : base(message) { } }
	public class IllegalArgumentException : RuntimeException { public IllegalArgumentException(string message) : base(message) { } }
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		readonly string path;
		public File(string path) { this.path = path; }
		public string AbsolutePath => System.IO.Path.GetFullPath(path);
	}
}
