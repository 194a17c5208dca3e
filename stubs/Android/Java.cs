// A stand-in for the Java bridge of Xamarin.Android, not the real one: only the members the app calls.
namespace Java.Lang
{
    public class Object
    {
        readonly object value;

        public Object() { }

        Object(object value) { this.value = value; }

        // Java boxes an int into an Integer; here the object simply carries it.
        public static implicit operator Object(int value) => new Object(value);

        public override string ToString() => value?.ToString() ?? base.ToString();
    }
}

namespace Android.Runtime
{
    public static class JavaObjectExtensions
    {
        public static T JavaCast<T>(this Java.Lang.Object instance) where T : class => (T)(object)instance;
    }
}
