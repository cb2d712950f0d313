using System;
using System.IO;
using System.Reflection;

namespace WIFI_SetTool.Lib
{
    public static class AppInfor
    {
        public static string AssemblyTitle
        {
            get
            {
                // Only the first matching attribute is used, and inherited attributes are not
                // searched.
                object[] customAttributes = Assembly.GetExecutingAssembly().
                    GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (customAttributes.Length > 0)
                {
                    AssemblyTitleAttribute attribute = (AssemblyTitleAttribute)
                        customAttributes[0];
                    // An empty title is treated like a missing one.
                    if (attribute.Title != "")
                    {
                        return attribute.Title;
                    }
                }
                // CodeBase is a location string ending in the assembly file name, so this returns
                // that name without its extension.
                return Path.GetFileNameWithoutExtension(Assembly.
                    GetExecutingAssembly().CodeBase);
            }
        }

        public static string AssemblyVersion
        {
            get
            {
                Version version = Assembly.GetExecutingAssembly().GetName().
                    Version;
                return version.Major + "." + version.Minor + "测试版";
            }
        }

        public static string AssemblyDescription
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().
                    GetCustomAttributes(typeof(AssemblyDescriptionAttribute), 
                    false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                AssemblyDescriptionAttribute attribute = 
                    (AssemblyDescriptionAttribute)customAttributes[0];
                return attribute.Description;
            }
        }

        public static string AssemblyProduct
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().
                    GetCustomAttributes(typeof(AssemblyProductAttribute),false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                AssemblyProductAttribute attribute = 
                    (AssemblyProductAttribute)customAttributes[0];
                // Returns whatever the attribute holds, which may itself be empty.
                return attribute.Product;
            }
        }

        public static string AssemblyCopyright
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().
                    GetCustomAttributes(typeof(AssemblyCopyrightAttribute), 
                    false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                AssemblyCopyrightAttribute attribute = 
                    (AssemblyCopyrightAttribute)customAttributes[0];
                return attribute.Copyright;
            }
        }

        public static string AssemblyCompany
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().
                    GetCustomAttributes(typeof(AssemblyCompanyAttribute), 
                    false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                AssemblyCompanyAttribute attribute = 
                    (AssemblyCompanyAttribute)customAttributes[0];
                return attribute.Company;
            }
        }
    }
}
