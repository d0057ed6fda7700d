/*
 * Extension methods that look up a field, property or method by name, public or not, instance or
 * static, on an object's own type or on a Type passed in for static members.
 */
using System;
using System.Reflection;

namespace DocumentTools.Tests
{
    /// <summary>
    /// Reaches the form's private controls and handlers as the designer wiring does.
    /// </summary>
    internal static class Reflect
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(this object target, string name)
        {
            var type = target as Type ?? target.GetType();
            var instance = target is Type ? null : target;
            var field = type.GetField(name, Any);
            if (field != null)
            {
                // Fields win over properties of the same name; if neither exists GetProperty
                // returns null and the call throws NullReferenceException.
                return (T)field.GetValue(instance);
            }
            return (T)type.GetProperty(name, Any).GetValue(instance);
        }

        public static object Call(this object target, string name, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            var instance = target is Type ? null : target;
            try
            {
                return type.GetMethod(name, Any).Invoke(instance, args);
            }
            catch (TargetInvocationException ex)
            {
                // Unwrapping lets callers such as Assert.Throws see the handler's own exception
                // type; the rethrow restarts its stack trace here.
                throw ex.InnerException;
            }
        }

        /// <summary>Calls a Click-style handler with the control as sender.</summary>
        public static object Fire(this object form, string handler, object sender = null)
        {
            return form.Call(handler, sender, EventArgs.Empty);
        }
    }
}
