/*
 * Defines an internal attribute whose string argument is accepted but never stored.
 */
using System;

namespace App.Support {
	internal class AssemblyInfoAttribute : Attribute {
		public AssemblyInfoAttribute(string str) { }
	}

}
