/*
 * Declares attributes that either record a single enum value or act as bare markers.
 * CollectionAccessAttribute and AssertionConditionAttribute keep their enum argument in a property
 * with a private setter, and the others have no members.
 */
namespace TelteNex.Annotations {
  using System;

  /// <summary>
  /// This attribute may be placed on constructors as well as on methods and properties; the
  /// CollectionAccessType given is the only data it keeps.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
  public sealed class CollectionAccessAttribute : Attribute {
    public CollectionAccessAttribute(CollectionAccessType collectionAccessType) {
      CollectionAccessType = collectionAccessType;
    }

    public CollectionAccessType CollectionAccessType { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Method)]
  public sealed class AssertionMethodAttribute : Attribute {}

  /// <summary>
  /// Only parameters can carry this attribute, and its ConditionType cannot change after
  /// construction.
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class AssertionConditionAttribute : Attribute {
    public AssertionConditionAttribute(AssertionConditionType conditionType) {
      ConditionType = conditionType;
    }

    public AssertionConditionType ConditionType { get; private set; }
  }

  /// <summary>
  /// Indicates that the marked method unconditionally terminates control flow execution.
  /// For example, it could unconditionally throw exception.
  /// </summary>
  [Obsolete("Use [ContractAnnotation('=> halt')] instead")]
  [AttributeUsage(AttributeTargets.Method)]
  public sealed class TerminatesProgramAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Method)]
  public sealed class LinqTunnelAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class NoEnumerationAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class RegexPatternAttribute : Attribute {}
}
