// Stands in for the generator runtime's handler factory: web.config maps "*.aspx" to it.
// URL "name.aspx" runs the page/handler class GeneXus.Programs.name, and
// "plancapacitacion.name.aspx" runs GeneXus.Programs.plancapacitacion.name (the file name
// without its ".aspx" extension, as written; the class is found without regard to case).
// The class is looked for first in the program's assembly ("web"), then in the other
// assemblies loaded in the application domain. A name that finds no IHttpHandler is a 404.

using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Web;

namespace GeneXus.Http
{
	public class GXHandlerFactory : IHttpHandlerFactory
	{
		const string ProgramsNamespace = "GeneXus.Programs.";
		const string ProgramAssembly = "web";

		static readonly ConcurrentDictionary<string, Type> types =
			new ConcurrentDictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

		public virtual IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
		{
			string path = url;
			if (context != null && context.Request != null && !string.IsNullOrEmpty(context.Request.FilePath))
				path = context.Request.FilePath;
			string name = HandlerName(path);
			Type type = name == null ? null : FindType(name);
			if (type == null)
				throw new HttpException(404, "Not found: " + path);
			object o;
			try
			{
				o = Activator.CreateInstance(type);
			}
			catch (TargetInvocationException e) when (e.InnerException != null)
			{
				throw new HttpException(500, "Could not create " + type.FullName + ": " + e.InnerException.Message, e.InnerException);
			}
			catch (MissingMethodException)
			{
				throw new HttpException(404, "Not found: " + path);
			}
			IHttpHandler handler = o as IHttpHandler;
			if (handler == null)
				throw new HttpException(404, "Not found: " + path);
			return handler;
		}

		public virtual void ReleaseHandler(IHttpHandler handler)
		{
		}

		// "/x/abmperfiles.aspx" -> "abmperfiles"; "plancapacitacion.xyz.aspx" -> "plancapacitacion.xyz".
		internal static string HandlerName(string path)
		{
			if (string.IsNullOrEmpty(path))
				return null;
			int q = path.IndexOfAny(new[] { '?', '#' });
			if (q >= 0)
				path = path.Substring(0, q);
			int slash = path.LastIndexOfAny(new[] { '/', '\\' });
			string file = slash >= 0 ? path.Substring(slash + 1) : path;
			string name = Path.GetFileNameWithoutExtension(file);
			if (string.IsNullOrEmpty(name))
				return null;
			// Only what a class name (with its sub-namespace) can hold.
			foreach (char c in name)
				if (!(char.IsLetterOrDigit(c) || c == '_' || c == '.'))
					return null;
			if (name.StartsWith(".") || name.EndsWith(".") || name.Contains(".."))
				return null;
			return name;
		}

		internal static Type FindType(string name)
		{
			Type found;
			if (types.TryGetValue(name, out found))
				return found;
			string fullName = ProgramsNamespace + name;
			found = Lookup(ProgramAssemblyOrNull(), fullName);
			if (found == null)
			{
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (IsProgramAssembly(a))
						continue;
					found = Lookup(a, fullName);
					if (found != null)
						break;
				}
			}
			if (found != null)
				types[name] = found;
			return found;
		}

		static Type Lookup(Assembly a, string fullName)
		{
			if (a == null)
				return null;
			try
			{
				Type t = a.GetType(fullName, false, true);
				if (t != null && typeof(IHttpHandler).IsAssignableFrom(t) && !t.IsAbstract)
					return t;
			}
			catch (Exception)
			{
			}
			return null;
		}

		static bool IsProgramAssembly(Assembly a)
		{
			try { return string.Equals(a.GetName().Name, ProgramAssembly, StringComparison.OrdinalIgnoreCase); }
			catch (Exception) { return false; }
		}

		static Assembly ProgramAssemblyOrNull()
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				if (IsProgramAssembly(a))
					return a;
			try { return Assembly.Load(ProgramAssembly); }
			catch (Exception) { return null; }
		}
	}
}
