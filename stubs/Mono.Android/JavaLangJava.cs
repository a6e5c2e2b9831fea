// Stands for the Java side of java.lang and java.util (Object, Class, Enum, Set/HashSet, Map/HashMap, Date, Calendar) inside the Java VM stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace java.lang
{
    public class Object
    {
        public virtual string toString() => getClass().getName() + "@" + hashCode().ToString("x");
        public virtual int hashCode() => RuntimeHelpers.GetHashCode(this);
        public virtual bool equals(object other) => ReferenceEquals(this, other);
        public Class getClass() => JavaVM.ClassOf(this);
        public override string ToString() => toString();

        /// <summary>String.valueOf: the text of any Java value.</summary>
        public static string valueOf(object value) => value == null ? "null" : value is Object o ? o.toString()
            : value is bool b ? (b ? "true" : "false") : value.ToString();
    }

    public sealed class Class : Object
    {
        internal readonly string name;
        internal readonly Type type;
        internal readonly Class superclass;
        internal readonly Class[] interfaces;
        internal readonly Type managedType;

        internal Class(string name, Type type, Class superclass, Class[] interfaces, Type managedType)
        {
            this.name = name;
            this.type = type;
            this.superclass = superclass;
            this.interfaces = interfaces;
            this.managedType = managedType;
        }

        public string getName() => name.Replace('/', '.');
        public override string toString() => (type != null && type.IsInterface ? "interface " : "class ") + getName();

        public bool isAssignableFrom(Class other)
        {
            // A null argument gives false here, unlike Java's Class.isAssignableFrom, which throws
            // NullPointerException.
            if (other == null)
                return false;
            if (other == this)
                return true;
            return isAssignableFrom(other.superclass) || other.interfaces.Any(isAssignableFrom);
        }

        public bool isInstance(object value) => value != null && isAssignableFrom(JavaVM.ClassOf(value));
        public object newInstance() => JavaVM.NewInstance(this);
        public static Class forName(string className) => JavaVM.ForName(className.Replace('.', '/'));
    }

    public abstract class Enum : Object
    {
        readonly string enumName;
        readonly int enumOrdinal;

        protected Enum(string name, int ordinal)
        {
            enumName = name;
            enumOrdinal = ordinal;
        }

        public string name() => enumName;
        public int ordinal() => enumOrdinal;
        public override string toString() => enumName;

        protected static T[] valuesOf<T>() where T : Enum
            => typeof(T).GetFields().Where(f => f.FieldType == typeof(T)).Select(f => (T)f.GetValue(null)).OrderBy(e => e.enumOrdinal).ToArray();

        protected static T valueOf<T>(string name) where T : Enum
            => valuesOf<T>().FirstOrDefault(e => e.enumName == name)
               ?? throw new ArgumentException("java.lang.IllegalArgumentException: No enum constant " + typeof(T).Name + "." + name);
    }
}

namespace java.util
{
    public interface Set
    {
        bool add(object item);
        bool remove(object item);
        bool contains(object item);
        int size();
        void clear();
        object[] toArray();
    }

    public class HashSet : java.lang.Object, Set
    {
        readonly List<object> items = new List<object>();

        public HashSet() { }
        public HashSet(IEnumerable<object> items) { foreach (var i in items) add(i); }

        public bool add(object item)
        {
            if (contains(item))
                return false;
            items.Add(item);
            return true;
        }

        public bool remove(object item) => items.RemoveAll(i => Equals(i, item)) > 0;
        /// <summary>
        /// Membership uses .NET Equals, not the equals and hashCode that java.util.HashSet
        /// consults. Two distinct Date objects with the same time therefore count as different
        /// items here.
        /// </summary>
        public bool contains(object item) => items.Any(i => Equals(i, item));
        public int size() => items.Count;
        public void clear() => items.Clear();
        public object[] toArray() => items.ToArray();
        public override string toString() => "[" + string.Join(", ", items.Select(valueOf)) + "]";
    }

    public interface Map
    {
        object put(object key, object value);
        object get(object key);
        object remove(object key);
        void putAll(Map other);
        bool containsKey(object key);
        int size();
        void clear();
        Set keySet();
    }

    public class HashMap : java.lang.Object, Map
    {
        readonly List<KeyValuePair<object, object>> entries = new List<KeyValuePair<object, object>>();

        public HashMap() { }
        public HashMap(Map other) { putAll(other); }

        /// <summary>
        /// Keys match by .NET Equals rather than Java equals and hashCode, so a Date key is found
        /// only by the same instance, unlike java.util.HashMap.
        /// </summary>
        int IndexOf(object key) => entries.FindIndex(e => Equals(e.Key, key));

        public object put(object key, object value)
        {
            var old = remove(key);
            entries.Add(new KeyValuePair<object, object>(key, value));
            return old;
        }

        public object get(object key)
        {
            int i = IndexOf(key);
            return i < 0 ? null : entries[i].Value;
        }

        public object remove(object key)
        {
            int i = IndexOf(key);
            if (i < 0)
                return null;
            var old = entries[i].Value;
            entries.RemoveAt(i);
            return old;
        }

        public void putAll(Map other) { foreach (var k in other.keySet().toArray()) put(k, other.get(k)); }
        public bool containsKey(object key) => IndexOf(key) >= 0;
        public int size() => entries.Count;
        public void clear() => entries.Clear();
        public Set keySet() => new HashSet(entries.Select(e => e.Key));
        public override string toString() => "{" + string.Join(", ", entries.Select(e => valueOf(e.Key) + "=" + valueOf(e.Value))) + "}";
    }

    public class Date : java.lang.Object
    {
        readonly long time;

        public Date(long time) { this.time = time; }
        public long getTime() => time;
        public override bool equals(object other) => other is Date d && d.time == time;
        public override int hashCode() => time.GetHashCode();
        /// <summary>
        /// Always prints UTC, whereas Java's Date.toString uses the default time zone and its
        /// abbreviation.
        /// </summary>
        public override string toString() => DateTimeOffset.FromUnixTimeMilliseconds(time).UtcDateTime.ToString("ddd MMM dd HH:mm:ss 'UTC' yyyy");
    }

    /// <summary>A Gregorian calendar in UTC holding one instant.</summary>
    public class Calendar : java.lang.Object
    {
        readonly DateTime instant = DateTime.UtcNow;

        public Date getTime() => new Date(new DateTimeOffset(instant).ToUnixTimeMilliseconds());
    }
}
