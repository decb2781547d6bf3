// Stands in for Script#, Knockout, jQuery and the browser.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

// Loads the page's script.
internal static class Browser
{
    private static void Main() => RuntimeHelpers.RunClassConstructor(typeof(ScriptSharpKnockout.Page).TypeHandle);
}

namespace System.Runtime.CompilerServices
{
    public class GlobalMethodsAttribute : Attribute
    {
    }

    public static class StringExtensions
    {
        public static string ToUpperCase(this string text) => text.ToUpperInvariant();
    }
}

namespace jQueryApi
{
    public static class jQuery
    {
        /// <summary>
        /// Calls the callback at once; jQuery waits for the document to be ready.
        /// </summary>
        public static void OnDocumentReady(Action callback) => callback();
    }
}

namespace KnockoutApi
{
    public class Observable<T>
    {
        internal T Value;
        public T GetValue() => Value;
        public void SetValue(T value) => Value = value;
    }

    public class DependentObservable<T>
    {
        internal Func<T> Function;
        /// <summary>
        /// Re-runs the function on each read; Knockout caches the result until a dependency
        /// changes.
        /// </summary>
        public T GetValue() => Function();
    }

    public static class Knockout
    {
        public static Observable<T> Observable<T>(T value) => new Observable<T> { Value = value };
        public static DependentObservable<T> DependentObservable<T>(Func<T> function) => new DependentObservable<T> { Function = function };

        // Prints the fields; a line `Field=value` sets one, `Method` calls one.
        public static void ApplyBindings(object model)
        {
            Type type = model.GetType();
            string line = "";
            do
            {
                int equals = line.IndexOf('=');
                if (equals > 0)
                {
                    ((dynamic)type.GetField(line.Substring(0, equals)).GetValue(model)).SetValue(line.Substring(equals + 1));
                }
                else
                {
                    type.GetMethod(line)?.Invoke(model, null);
                }
                foreach (FieldInfo field in type.GetFields())
                {
                    Console.WriteLine(field.Name + ": " + ((dynamic)field.GetValue(model)).GetValue());
                }
            }
            while ((line = Console.ReadLine()) != null);
        }
    }
}
