/*
 * Declares attributes that carry no behaviour of their own. Each one either has no members or
 * keeps its constructor arguments in properties with private setters, so a value is fixed once the
 * attribute is constructed and can only be read back, for example through reflection.
 * AttributeUsage on each class limits what it may mark. Where AllowMultiple is true, the same
 * target may carry several instances.
 */
namespace TelteNex.Annotations {
  using System;

  /// <summary>
  /// AllowMultiple lets one class list several tag-to-control pairs, with one attribute per tag
  /// name.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public sealed class AspChildControlTypeAttribute : Attribute {
    public AspChildControlTypeAttribute(string tagName, Type controlType) {
      TagName = tagName;
      ControlType = controlType;
    }

    public string TagName { get; private set; }

    public Type ControlType { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
  public sealed class AspDataFieldAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
  public sealed class AspDataFieldsAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Property)]
  public sealed class AspMethodPropertyAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public sealed class AspRequiredAttributeAttribute : Attribute {
    /// <summary>
    /// The parameter is marked NotNull, but the constructor stores whatever it is given without
    /// checking it.
    /// </summary>
    public AspRequiredAttributeAttribute([NotNull] string attribute) {
      Attribute = attribute;
    }

    public string Attribute { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Property)]
  public sealed class AspTypePropertyAttribute : Attribute {
    public bool CreateConstructorReferences { get; private set; }

    /// <summary>
    /// The flag can only be set through this constructor, so there is no default and every use must
    /// pass true or false.
    /// </summary>
    public AspTypePropertyAttribute(bool createConstructorReferences) {
      CreateConstructorReferences = createConstructorReferences;
    }
  }

  /// <summary>
  /// This attribute is applied at assembly level, possibly several times. Type is held as a string
  /// naming the type, not as a System.Type.
  /// </summary>
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class RazorInjectionAttribute : Attribute {
    public RazorInjectionAttribute(string type, string fieldName) {
      Type = type;
      FieldName = fieldName;
    }

    public string Type { get; private set; }
    public string FieldName { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Method)]
  public sealed class RazorHelperCommonAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Property)]
  public sealed class RazorLayoutAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Method)]
  public sealed class RazorWriteLiteralMethodAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Method)]
  public sealed class RazorWriteMethodAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class RazorWriteMethodParameterAttribute : Attribute {}

  /// <summary>
  /// Prevents the Member Reordering feature from tossing members of the marked class.
  /// </summary>
  /// <remarks>
  /// The attribute must be mentioned in your member reordering patterns
  /// </remarks>
  [AttributeUsage(AttributeTargets.All)]
  public sealed class NoReorder : Attribute {}
}
