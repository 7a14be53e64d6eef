/*
 * Reads the DAL setting once, loads the matching assembly, and builds concrete instances by
 * rewriting an interface type's full name into a class name inside that assembly, handing off to
 * ReflectHelper when that direct creation yields nothing.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Reflection;
using TortaVia.Utility.HelperClass;
using TortaVia.NetTrmp.Common.SQLServerDAL;

namespace TortaVia.NetTrmp.Common.DALFactory
{
    /// <summary>
    ///DAL实例化工厂
    /// </summary>
    public class DataAccess
    {
        private static string DALName { get; }
        private static Assembly DALAssembly { get; }

        static DataAccess()
        {
            DALName = ConfigurationManager.AppSettings["DAL"];
            // The assembly name is the fixed prefix plus the setting, so SQLServerDAL loads
            // TortaVia.NetTrmp.Common.SQLServerDAL.
            string assemblyName = "TortaVia.NetTrmp.Common" + "." + DALName;
            DALAssembly = Assembly.Load(assemblyName);
        }
        /// <summary>
        /// 创建DAL的实例，传入

        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T CreatDalInstace<T>() where T: class
        {
            // Example: a T of TortaVia.NetTrmp.Common.IDAL.IUser with DAL "SQLServerDAL" becomes
            // TortaVia.NetTrmp.Common.SQLServerDAL.User.
            string fullName = typeof(T).FullName;
            string[] words = fullName.Split('.');
            for (int i = 0; i < words.Length; i++)
            {
                string word = words[i];
                // Only the final segment loses a leading I, while any segment equal to IDAL
                // becomes the configured DAL name.
                if (i == words.Length - 1 && word[0] == 'I')      //如果是最后一个
                    words[i] = word.Substring(1);
                else if (word == "IDAL")
                    words[i] = DALName;

            }
            string classFullName = string.Join(".", words);

            // The lookup ignores case, and as gives null when the class is absent or not a T.
            var result = DALAssembly.CreateInstance(classFullName, true) as T;
            if (result != null)
                return result;

            return ReflectHelper.LoadType<T>(DALAssembly);
        }
    }

    static class DoNotUse
    {
        private static Company company;
    }


}
