namespace Syncfusion.Mobile.Shared.MVC
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Web.Script.Serialization;

    /// <summary>
    /// Makes JavaScriptSerializer write the enums of this library, and of every loaded assembly
    /// that uses it, by name ("Square") instead of by number.
    /// </summary>
    public class EnumStringConverter : JavaScriptConverter
    {
        /// <summary>
        /// The enums found, and how many assemblies were loaded when they were looked for: every
        /// serializer registers this converter, so the search runs again only once more are loaded.
        /// </summary>
        private static Tuple<int, List<Type>> enums = Tuple.Create(0, new List<Type>());

        public override IEnumerable<Type> SupportedTypes
        {
            get
            {
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                Tuple<int, List<Type>> found = enums;
                if (found.Item1 != assemblies.Length)
                {
                    Assembly own = typeof(EnumStringConverter).Assembly;
                    string ownName = own.GetName().Name;
                    found = Tuple.Create(assemblies.Length, assemblies
                        .Where(a => a == own || a.GetReferencedAssemblies().Any(r => r.Name == ownName))
                        .SelectMany(a => a.GetTypes())
                        .Where(t => t.IsEnum)
                        .ToList());
                    enums = found;
                }

                return found.Item2;
            }
        }

        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            return new EnumName(obj.ToString());
        }

        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            throw new NotSupportedException("Enums are read back from their names, not from objects.");
        }

        /// <summary>
        /// A converter can only hand back a dictionary, but the serializer writes a Uri as a plain
        /// string, so the name travels as a relative Uri that is also the dictionary.
        /// </summary>
        private sealed class EnumName : Uri, IDictionary<string, object>
        {
            public EnumName(string name)
                : base(name, UriKind.Relative)
            {
            }

            public object this[string key]
            {
                get { throw new NotSupportedException(); }
                set { throw new NotSupportedException(); }
            }

            public ICollection<string> Keys
            {
                get { return new string[0]; }
            }

            public ICollection<object> Values
            {
                get { return new object[0]; }
            }

            public int Count
            {
                get { return 0; }
            }

            public bool IsReadOnly
            {
                get { return true; }
            }

            public void Add(string key, object value)
            {
                throw new NotSupportedException();
            }

            public void Add(KeyValuePair<string, object> item)
            {
                throw new NotSupportedException();
            }

            public void Clear()
            {
                throw new NotSupportedException();
            }

            public bool Contains(KeyValuePair<string, object> item)
            {
                return false;
            }

            public bool ContainsKey(string key)
            {
                return false;
            }

            public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
            {
            }

            public bool Remove(string key)
            {
                throw new NotSupportedException();
            }

            public bool Remove(KeyValuePair<string, object> item)
            {
                throw new NotSupportedException();
            }

            public bool TryGetValue(string key, out object value)
            {
                value = null;
                return false;
            }

            public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
            {
                return Enumerable.Empty<KeyValuePair<string, object>>().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
