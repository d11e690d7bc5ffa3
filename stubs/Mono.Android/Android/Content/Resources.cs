// Stand-in for Android.Content.Res.Resources, Resources.Theme and AssetManager: the app's resources and assets read from its output folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Util;

[assembly: InternalsVisibleTo("Device")]

namespace Android.Content.Res
{
    /// <summary>
    /// Maps ids to names by reflection over the app's Resource class and reads the XML under Resources/.
    /// </summary>
    public class Resources : Java.Lang.Object
    {
        private static Resources _app;
        private readonly Dictionary<string, int> _ids = new Dictionary<string, int>();
        private readonly Dictionary<int, string> _names = new Dictionary<int, string>();
        private readonly Dictionary<string, XElement> _values = new Dictionary<string, XElement>();

        private Resources(Type resource)
        {
            foreach (var kind in resource.GetNestedTypes())
            {
                var type = kind.Name == "Attribute" ? "attr" : kind.Name.ToLowerInvariant();
                foreach (var field in kind.GetFields().Where(f => f.IsLiteral))
                {
                    var id = (int)field.GetRawConstantValue();
                    _ids[type + "/" + field.Name] = id;
                    _names[id] = type + "/" + field.Name;
                }
            }
            foreach (var file in Directory.GetFiles(Path.Combine(Folder, "values"), "*.xml"))
            {
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    var type = e.Name.LocalName == "string-array" ? "array" : e.Name.LocalName;
                    _values[type + "/" + (string)e.Attribute("name")] = e;
                }
            }
        }

        internal static string Folder => Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// The app's resources, found through the assembly of its Application class.
        /// </summary>
        internal static Resources App => _app ?? (_app = new Resources(Android.App.Application.Context.GetType().Assembly.GetTypes().First(t => t.Name == "Resource")));

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            return _ids.TryGetValue(defType + "/" + name, out var id) ? id : 0;
        }

        public string GetString(int id)
        {
            var text = _values[_names[id]].Value.Trim();
            if (text.StartsWith("\""))
            {
                text = text.Substring(1, text.Length - 2);
            }
            return Regex.Replace(text, @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value);
        }

        /// <summary>
        /// Formats Android's %1$s / %2$d placeholders with the arguments.
        /// </summary>
        public string GetString(int id, params object[] formatArgs)
        {
            var format = Regex.Replace(GetString(id).Replace("{", "{{").Replace("}", "}}"), @"%(\d+)\$[sd]", m => "{" + (int.Parse(m.Groups[1].Value) - 1) + "}");
            return string.Format(format, formatArgs);
        }

        public string[] GetStringArray(int id)
        {
            return _values[_names[id]].Elements().Select(e => e.Value).ToArray();
        }

        /// <summary>
        /// The id's "type/name", as the file and value lookups use it.
        /// </summary>
        internal string NameOf(int id)
        {
            return _names[id];
        }

        internal int IdOf(string reference)
        {
            return _ids[reference.TrimStart('@', '+')];
        }

        internal string ValueOf(int id)
        {
            return _values[_names[id]].Value.Trim();
        }

        /// <summary>
        /// Resolves a "@string/name" reference as a layout or attribute gives it; other text stays as it is.
        /// </summary>
        internal string Text(string value)
        {
            return value != null && value.StartsWith("@string/") ? GetString(IdOf(value)) : value;
        }

        internal XElement Xml(int id)
        {
            return XDocument.Load(Path.Combine(Folder, NameOf(id) + ".xml")).Root;
        }

        /// <summary>
        /// A theme: a style whose items map attributes to resources.
        /// </summary>
        public class Theme : Java.Lang.Object
        {
            private readonly string _style;

            internal Theme(string style)
            {
                _style = style;
            }

            public bool ResolveAttribute(int resid, TypedValue outValue, bool resolveRefs)
            {
                var name = App.NameOf(resid).Substring("attr/".Length);
                var item = App._values["style/" + _style.Substring("@style/".Length)].Elements("item").FirstOrDefault(i => (string)i.Attribute("name") == name);
                if (item == null)
                {
                    return false;
                }
                outValue.ResourceId = App.IdOf(item.Value.Trim());
                return true;
            }
        }
    }

    /// <summary>
    /// The files under Assets/.
    /// </summary>
    public class AssetManager : Java.Lang.Object
    {
        public Stream Open(string fileName)
        {
            return File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Assets", fileName));
        }

        public AssetFileDescriptor OpenFd(string fileName)
        {
            return new AssetFileDescriptor(fileName);
        }
    }

    public class AssetFileDescriptor : Java.Lang.Object
    {
        internal AssetFileDescriptor(string fileName)
        {
            FileName = fileName;
        }

        internal string FileName { get; }
    }
}
