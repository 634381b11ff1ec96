using System;

namespace dalteTra.Logic.Localization
{
    /// <summary>
    /// Defines the under respective namespace where to look for a resource.
    /// </summary>
    public class PrefixAttribute : Attribute
    {
        /// <summary>
        /// Actual prefix.
        /// </summary>
        public string Name { get; set; }
    }
}
