/*
 * Defines an internal attribute whose constructor accepts a string but ignores it.
 */
using System;

namespace AssemblyAttributes
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) : base() { }
    }
}
