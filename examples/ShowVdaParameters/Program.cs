/*
 * Initializes the shared VDA settings, then prints each property that carries a
 * PolicySettingAttribute as Name = value, joining string lists with commas.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Obrotro.GroupPolicy.Accessors;
using Obrotro.ICA;

namespace ShowVdaParameters {
    /// <summary>
    /// Prints every VDA parameter of this machine as <c>Name = value</c>.
    /// </summary>
    public static class Program {
        /// <summary>
        /// Entry point.
        /// </summary>
        public static void Main() {
            VdaParametersAccessors.Initialize(true);
            foreach (PropertyInfo property in typeof(VdaParametersAccessors).GetProperties()) {
                // Properties without the attribute are skipped, so only registry-backed settings
                // are printed.
                if (property.GetCustomAttribute<PolicySettingAttribute>() == null)
                    continue;
                object value = property.GetValue(VdaParametersAccessors.Settings);
                var values = value as IEnumerable<string>;
                // A multi-string setting arrives as a string sequence, so A and B print as "A, B";
                // other values print in their own string form.
                Console.WriteLine("{0} = {1}", property.Name, values != null ? string.Join(", ", values) : value);
            }
        }
    }
}
