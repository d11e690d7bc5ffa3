// Stand-in for Android.Views.LayoutInflater: builds views (and preferences) from the app's XML.
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        private static Type[] _types;
        private readonly Context _context;

        private LayoutInflater(Context context)
        {
            _context = context;
        }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = (View)Create(_context, Resources.App.Xml(resource));
            if (!attachToRoot)
            {
                return view;
            }
            root.AddView(view);
            return root;
        }

        /// <summary>
        /// Constructs an element's class through its (Context, IAttributeSet) constructor, then its children.
        /// A tag is a framework name (TextView), a Java name (android.support.v7.widget.Toolbar) or a managed one.
        /// </summary>
        internal static object Create(Context context, XElement element)
        {
            var tag = element.Name.LocalName;
            var names = tag.Contains('.') ? new[] { tag } : new[] { "Android.Widget." + tag, "Android.Views." + tag, "Android.Preferences." + tag };
            _types = _types ?? typeof(View).Assembly.GetTypes().Concat(Application.Context.GetType().Assembly.GetTypes()).ToArray();
            var type = _types.First(t => names.Contains(t.FullName, StringComparer.OrdinalIgnoreCase));
            var created = Activator.CreateInstance(type, context, new XmlAttributeSet(element));
            if (created is ViewGroup group)
            {
                foreach (var child in element.Elements())
                {
                    group.AddView((View)Create(context, child), new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
                }
            }
            return created;
        }
    }

    /// <summary>
    /// The attributes of one XML element, as constructors receive them.
    /// </summary>
    internal class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        private readonly XElement _element;

        internal XmlAttributeSet(XElement element)
        {
            _element = element;
        }

        internal string Get(string name)
        {
            return (string)_element.Attributes().FirstOrDefault(a => a.Name.LocalName == name);
        }

        /// <summary>
        /// The attribute's text, with a @string reference resolved.
        /// </summary>
        internal string Text(string name)
        {
            return Resources.App.Text(Get(name));
        }

        internal int Id(string name)
        {
            var value = Get(name);
            return value == null ? 0 : Resources.App.IdOf(value);
        }
    }
}
