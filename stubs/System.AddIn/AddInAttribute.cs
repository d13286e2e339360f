/*
 * Stand-in for the .NET Framework's System.AddIn assembly, which Mono does not ship: the attribute
 * by which the host program finds an add-in, with only the members that the add-in sets.
 */
using System;

namespace System.AddIn
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAttribute : Attribute
    {
        public AddInAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public string Description { get; set; }

        public string Publisher { get; set; }

        public string Version { get; set; }
    }
}
