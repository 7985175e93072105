// Stand-in for the hessiancsharp library: reflection helpers shared by the reader and the writer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;

namespace hessiancsharp.io
{
    /// <summary>
    /// Type lookup by full name, serializable field lists, collection creation and value conversions.
    /// </summary>
    internal static class CHessianTypes
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private static readonly Dictionary<string, Type> TypeCache = new Dictionary<string, Type>();
        private static readonly Dictionary<string, int> MissCache = new Dictionary<string, int>();
        private static readonly Dictionary<Type, FieldInfo[]> FieldCache = new Dictionary<Type, FieldInfo[]>();
        private static readonly string[] ArrayElementNames = { "string", "int", "long", "double", "boolean", "short", "byte", "float", "char", "date", "object" };
        private static readonly Type[] ArrayElementTypes =
        {
            typeof(string), typeof(int), typeof(long), typeof(double), typeof(bool), typeof(short), typeof(sbyte), typeof(float), typeof(char), typeof(DateTime), typeof(object)
        };

        /// <summary>Finds a loaded type by full name; misses are cached until another assembly loads.</summary>
        public static Type FindType(string name)
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            lock (TypeCache)
            {
                Type found;
                int count;
                if (TypeCache.TryGetValue(name, out found) || (MissCache.TryGetValue(name, out count) && count == assemblies.Length))
                {
                    return found;
                }
                foreach (Assembly assembly in assemblies)
                {
                    try
                    {
                        found = assembly.GetType(name, false);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (found != null)
                    {
                        return TypeCache[name] = found;
                    }
                }
                MissCache[name] = assemblies.Length;
                return null;
            }
        }

        /// <summary>
        /// All instance fields, most derived first, without [NonSerialized] ones, compiler backing
        /// fields ('&lt;' names), delegates (events) and names already taken by a derived class.
        /// </summary>
        public static FieldInfo[] GetFields(Type type)
        {
            lock (FieldCache)
            {
                FieldInfo[] result;
                if (!FieldCache.TryGetValue(type, out result))
                {
                    List<FieldInfo> fields = new List<FieldInfo>();
                    HashSet<string> names = new HashSet<string>();
                    for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                    {
                        foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (!field.IsNotSerialized && !field.Name.StartsWith("<") && !typeof(Delegate).IsAssignableFrom(field.FieldType) && names.Add(field.Name))
                            {
                                fields.Add(field);
                            }
                        }
                    }
                    FieldCache[type] = result = fields.ToArray();
                }
                return result;
            }
        }

        /// <summary>Hessian array type name, as Java writes it: "[string", "[int", "[com.x.Dto".</summary>
        public static string ArrayTypeName(Type elementType)
        {
            int index = Array.IndexOf(ArrayElementTypes, elementType);
            return "[" + (index < 0 ? elementType.FullName : ArrayElementNames[index]);
        }

        /// <summary>The array type for a Hessian list type name such as "[string"; null if not an array name.</summary>
        public static Type ArrayType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName) || typeName[0] != '[')
            {
                return null;
            }
            int index = Array.IndexOf(ArrayElementNames, typeName.Substring(1));
            Type elementType = index >= 0 ? ArrayElementTypes[index] : FindType(typeName.Substring(1));
            return (elementType ?? typeof(object)).MakeArrayType();
        }

        public static FieldInfo FindField(Type type, string name)
        {
            return Array.Find(GetFields(type), field => field.Name == name);
        }

        /// <summary>
        /// The loaded type named on the wire if it suits the expected type; else CHessianMap for an
        /// unknown name; else a concrete expected type; else Dictionary&lt;K,V&gt; or Hashtable.
        /// Java collection names (java.*) count as untyped.
        /// </summary>
        public static Type ResolveMapType(string typeName, Type expected)
        {
            Type wanted = expected == null || expected == typeof(object) ? null : Nullable.GetUnderlyingType(expected) ?? expected;
            bool typed = !string.IsNullOrEmpty(typeName) && !typeName.StartsWith("java.");
            Type named = typed ? FindType(typeName) : null;
            if (named != null && !named.IsAbstract && !named.IsInterface && (wanted == null || wanted.IsAssignableFrom(named)))
            {
                return named;
            }
            if (typed && named == null && (wanted == null || wanted.IsAssignableFrom(typeof(CHessianMap))))
            {
                return typeof(CHessianMap);
            }
            if (wanted != null && !wanted.IsAbstract && !wanted.IsInterface && !wanted.IsArray && !wanted.IsPrimitive && wanted != typeof(string)
                && (typeof(IDictionary).IsAssignableFrom(wanted) || !typeof(IEnumerable).IsAssignableFrom(wanted)))
            {
                return wanted;
            }
            if (wanted != null && wanted.IsGenericType && wanted.GetGenericTypeDefinition() == typeof(IDictionary<,>))
            {
                return typeof(Dictionary<,>).MakeGenericType(wanted.GetGenericArguments());
            }
            return typeof(Hashtable);
        }

        /// <summary>Creates an instance through its parameterless constructor (public or not), or uninitialized.</summary>
        public static object CreateInstance(Type type)
        {
            try
            {
                return Activator.CreateInstance(type, true);
            }
            catch (MissingMethodException)
            {
                return FormatterServices.GetUninitializedObject(type);
            }
        }

        /// <summary>
        /// The collection a wire list is read into: List&lt;T&gt; for List/IList/ICollection/IEnumerable&lt;T&gt;,
        /// a concrete IList with a parameterless constructor, else ArrayList (also for T[], see FinishList).
        /// </summary>
        public static IList CreateList(Type expected, out Type elementType)
        {
            elementType = expected != null && expected.IsArray ? expected.GetElementType() : null;
            if (expected != null && expected.IsGenericType && !expected.IsArray)
            {
                Type definition = expected.GetGenericTypeDefinition();
                Type list = typeof(List<>).MakeGenericType(expected.GetGenericArguments()[0]);
                if (definition == typeof(List<>) || (expected.IsInterface && expected.IsAssignableFrom(list)))
                {
                    elementType = expected.GetGenericArguments()[0];
                    return (IList)Activator.CreateInstance(list);
                }
            }
            if (expected != null && typeof(IList).IsAssignableFrom(expected) && !expected.IsArray && !expected.IsAbstract && expected.GetConstructor(Type.EmptyTypes) != null)
            {
                return (IList)Activator.CreateInstance(expected);
            }
            return new ArrayList();
        }

        /// <summary>Turns the list into a T[] when the expected type is an array.</summary>
        public static object FinishList(IList list, Type expected)
        {
            if (expected == null || !expected.IsArray)
            {
                return list;
            }
            Array array = Array.CreateInstance(expected.GetElementType(), list.Count);
            list.CopyTo(array, 0);
            return array;
        }

        public static long ToMillis(DateTime value)
        {
            return ((value.Kind == DateTimeKind.Utc ? value : value.ToUniversalTime()).Ticks - Epoch.Ticks) / TimeSpan.TicksPerMillisecond;
        }

        public static DateTime FromMillis(long millis)
        {
            return Epoch.AddTicks(millis * TimeSpan.TicksPerMillisecond).ToLocalTime();
        }

        /// <summary>Converts a decoded value to a field or expected type (null/object: unchanged).</summary>
        public static object ConvertTo(object value, Type target)
        {
            if (value == null || target == null || target.IsInstanceOfType(value))
            {
                return value;
            }
            Type type = Nullable.GetUnderlyingType(target) ?? target;
            string text = value as string;
            if (type.IsEnum)
            {
                return text != null ? Enum.Parse(type, text) : Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (type == typeof(char) && text != null)
            {
                return text.Length > 0 ? text[0] : '\0';
            }
            if (type == typeof(DateTime) && value is long)
            {
                return FromMillis((long)value);
            }
            if (type == typeof(StringBuilder) || (type == typeof(string) && value is StringBuilder))
            {
                return type == typeof(string) ? value.ToString() : new StringBuilder(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            if (value is IList && (type.IsArray || typeof(IList).IsAssignableFrom(type) || type.IsInterface))
            {
                Type elementType;
                IList list = CreateList(type, out elementType);
                foreach (object item in (IList)value)
                {
                    list.Add(ConvertTo(item, elementType));
                }
                object result = FinishList(list, type);
                return type.IsInstanceOfType(result) ? result : throw new InvalidCastException();
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            throw new InvalidCastException("cannot convert " + value.GetType().FullName + " to " + target.FullName);
        }
    }

    /// <summary>Compares objects by reference, for the writer's back-reference table.</summary>
    internal sealed class CReferenceComparer : IEqualityComparer<object>
    {
        public new bool Equals(object x, object y)
        {
            return ReferenceEquals(x, y);
        }

        public int GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
