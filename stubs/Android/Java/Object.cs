// Stand-in for Mono.Android's Java.Lang.Object (base of every Java-bound type), the Java.Lang exceptions the stand-in throws,
// and Java.IO.File (Context.FilesDir).
namespace Java.Lang
{
	public class Object { }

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
