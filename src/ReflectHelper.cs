/*
 * Creates the first concrete class in an assembly that is assignable to T, or returns null when
 * there is none.
 */
using System;
using System.Linq;
using System.Reflection;

namespace TortaVia.Utility.HelperClass
{
    /// <summary>
    /// 反射帮助类
    /// </summary>
    public static class ReflectHelper
    {
        /// <summary>
        /// 在程序集中查找实现T的类并创建实例，没有则返回null
        /// </summary>
        public static T LoadType<T>(Assembly assembly) where T : class
        {
            // Interfaces and abstract classes are skipped; with several matches, GetTypes order
            // decides.
            Type type = assembly.GetTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(T).IsAssignableFrom(t));
            return type == null ? null : (T)Activator.CreateInstance(type);
        }
    }
}
