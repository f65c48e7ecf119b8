/*
 * Declares attributes that only record their arguments and run no logic when applied. The three
 * location-format attributes are assembly-level and repeatable, and each holds one Format string.
 * The rest mark methods, parameters, properties or classes.
 */
namespace TelteNex.Annotations {
  using System;

  /// <summary>
  /// AllowMultiple means an assembly may register several master location formats, one attribute
  /// each; the partial-view and view formats below work the same way.
  /// </summary>
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcMasterLocationFormatAttribute : Attribute {
    public string Format { get; private set; }

    /// <summary>
    /// The format string is stored as given; nothing here checks or expands it.
    /// </summary>
    public AspMvcMasterLocationFormatAttribute(string format) {
      Format = format;
    }
  }

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcPartialViewLocationFormatAttribute : Attribute {
    public string Format { get; private set; }

    public AspMvcPartialViewLocationFormatAttribute(string format) {
      Format = format;
    }
  }

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcViewLocationFormatAttribute : Attribute {
    public string Format { get; private set; }

    public AspMvcViewLocationFormatAttribute(string format) {
      Format = format;
    }
  }

  /// <summary>
  /// There are two constructors: the parameterless one leaves AnonymousProperty null, and the other
  /// stores the name passed in. The Area and Controller attributes below follow the same pattern.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
  public sealed class AspMvcActionAttribute : Attribute {
    public AspMvcActionAttribute() {
    }

    public AspMvcActionAttribute(string anonymousProperty) {
      AnonymousProperty = anonymousProperty;
    }

    public string AnonymousProperty { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class AspMvcAreaAttribute : Attribute {
    public AspMvcAreaAttribute() {
    }

    public AspMvcAreaAttribute(string anonymousProperty) {
      AnonymousProperty = anonymousProperty;
    }

    public string AnonymousProperty { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
  public sealed class AspMvcControllerAttribute : Attribute {
    public AspMvcControllerAttribute() {
    }

    public AspMvcControllerAttribute(string anonymousProperty) {
      AnonymousProperty = anonymousProperty;
    }

    public string AnonymousProperty { get; private set; }
  }

  /// <summary>
  /// From here on each attribute has no members, so only its presence and the targets allowed by
  /// AttributeUsage carry meaning.
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class AspMvcMasterAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class AspMvcModelTypeAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
  public sealed class AspMvcPartialViewAttribute : Attribute {}

  /// <summary>
  /// Unlike the parameter-only markers around it, this one may be placed on a class or a method.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
  public sealed class AspMvcSupressViewErrorAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class AspMvcDisplayTemplateAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class AspMvcEditorTemplateAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class AspMvcTemplateAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
  public sealed class AspMvcViewAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
  public sealed class AspMvcActionSelectorAttribute : Attribute {}

  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
  public sealed class RazorSectionAttribute : Attribute {}
}
