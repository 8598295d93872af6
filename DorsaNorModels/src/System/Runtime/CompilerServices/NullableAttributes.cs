/*
 * Defines an internal attribute that stores nullability flags as a byte array and can be applied
 * to classes, members, parameters, return values and generic parameters.
 */
namespace System.Runtime.CompilerServices
{
    using System;

    [AttributeUsage(
  AttributeTargets.Class |
  AttributeTargets.Property |
  AttributeTargets.Field |
  AttributeTargets.Event |
  AttributeTargets.Parameter |
  AttributeTargets.ReturnValue |
  AttributeTargets.GenericParameter,
  AllowMultiple = false,
  Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        /// <summary>
        /// Wraps the single byte in a one-element array, so both constructors fill the same field
        /// shape.
        /// </summary>
        public NullableAttribute(byte @as) => NullableFlags = new byte[] { @as };
        public NullableAttribute(byte[] @as) => NullableFlags = @as;
    }
}
