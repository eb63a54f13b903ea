/*
 * Loads images embedded in the executing assembly, turning a slash path into a resource name by
 * prefixing the assembly name and replacing each slash with a dot.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;

namespace LocksNRocks
{
    static class stcImages
    {
        /// <summary>
        /// Both fields are set once, when the class is first used.
        /// </summary>
        private static Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
        private static string strAssemblyName = thisExe.GetName().Name;

        public static Image getImage(string filename)
        {

            System.IO.Stream file = thisExe.
                GetManifestResourceStream(strAssemblyName + '.' + Regex.Replace(filename,"/","."));

            return Image.FromStream(file);
        }
    }
}
