using System;

namespace TelteNex.Annotations
{
    /// <summary>
    /// Tells which parameter value a method treats as the condition that holds.
    /// </summary>
    public enum AssertionConditionType
    {
        /// Indicates that a method should return true if the parameter is true.
        IS_TRUE = 0,

        /// Indicates that a method should return true if the parameter is false.
        IS_FALSE = 1,

        /// Indicates that a method should return true if the parameter is null.
        IS_NULL = 2,

        /// Indicates that a method should return true if the parameter is not null.
        IS_NOT_NULL = 3,
    }

    /// <summary>
    /// Read and ModifyExistingContent are separate bits and may be combined.
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>Method does not use or modify content of the collection.</summary>
        None = 0,

        /// <summary>Method only reads content did not change collection content.</summary>
        Read = 1,

        /// <summary>
        /// Method can change collection content but does not add or remove any items but reuses array.
        /// <example>
        /// <code>public static void Fill&lt;T&gt;(this T[] array, T value)</code>
        /// </example>
        /// </summary>
        ModifyExistingContent = 2,

        /// <summary>
        /// Method can change collection content - even create or add new array.
        /// <example>
        /// <code>public static void AddRange&lt;T&gt;(this ICollection&lt;T&gt; collection, IEnumerable&lt;T&gt; items)</code>
        /// </example>
        /// </summary>
        UpdatedContent = ModifyExistingContent | 4
    }

    /// <summary>
    /// Values are distinct bits, so kinds can be combined with bitwise OR.
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Combines Access, Assign and InstantiatedWithFixedConstructorSignature, giving 1 | 2 | 4
        /// = 7.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

        /// <summary>Indicates implicit access to a member</summary>
        Access = 1,

        /// <summary>Indicates implicit assignment to a member</summary>
        Assign = 2,

        /// <summary>
        /// Indicates implicit instantiation of a type with fixed constructor signature.
        /// That means any unused constructor parameters won't be reported as such.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,

        /// <summary>Indicates implicit instantiation of a type</summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }

    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default targets only the marked entity itself, not its members.
        /// </summary>
        Default = Itself,

        Itself = 1,

        /// <summary>Indicates that members of entity marked with attribute are considered used</summary>
        Members = 2,

        /// <summary>Entity marked with attribute and all it's members considered used</summary>
        WithMembers = Itself | Members
    }
}
