using System;

namespace Fenberia.Data.Annotations
{
    #region ASP.NET MVC Attributes

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SourceTemplateAttribute : Attribute {}

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcMasterAttribute : Attribute { }

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcModelTypeAttribute : Attribute { }

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcPartialViewAttribute : Attribute { }

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class AspMvcSuppressViewErrorAttribute : Attribute { }

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcDisplayTemplateAttribute : Attribute { }

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcEditorTemplateAttribute : Attribute { }

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcTemplateAttribute : Attribute { }

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcViewAttribute : Attribute { }

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcViewComponentAttribute : Attribute { }

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcViewComponentViewAttribute : Attribute { }

    /// <summary>ASP.NET MVC attribute.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class AspMvcActionSelectorAttribute : Attribute { }

    #endregion

    #region ASP.NET Razor Attributes

    /// <summary>Razor attribute.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class RazorSectionAttribute : Attribute { }

    #endregion

    #region Collection Access Attributes

    /// <summary>Collection requires this access type.</summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class CollectionAccessAttribute : Attribute
    {

        /// <summary>Initializes the new instance of <see cref="CollectionAccessAttribute"/></summary>
        /// <param name="collectionAccessType">Type of collection access.</param>
        public CollectionAccessAttribute(CollectionAccessType collectionAccessType)
        {
            // The private setter means only this constructor can assign the value. A usage
            // therefore cannot set CollectionAccessType through named-argument syntax and must
            // pass it positionally, as an enum constant, since attribute arguments have to be
            // compile-time constants. AttributeUsage leaves AllowMultiple at its default of false,
            // so a constructor, method or property can carry at most one
            // CollectionAccessAttribute. The attribute only records metadata: nothing in this
            // assembly reads the value or changes behaviour because of it.
            CollectionAccessType = collectionAccessType;
        }

        /// <summary>
        /// Gets the <see cref="CollectionAccessType"/> value describing how the collection is accessed.
        /// </summary>
        public CollectionAccessType CollectionAccessType { get; private set; }

    }

    #endregion

    #region Assertion Attributes

    /// <summary>
    /// Indicates that the marked method is an assertion method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class AssertionMethodAttribute : Attribute { }

    /// <summary>
    /// Indicates the condition parameter of the assertion method. The method itself should be
    /// marked by <see cref="AssertionMethodAttribute"/> attribute.The mandatory argument of
    /// the attribute is the assertion type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AssertionConditionAttribute : Attribute
    {

        /// <summary>
        /// Initializes the <see cref="AssertionConditionAttribute"/> with condition type.
        /// </summary>
        /// <param name="conditionType">Condition type: is tested expression considered to be true when <see langword="true"/> or <see langword="false"/></param>
        public AssertionConditionAttribute(AssertionConditionType conditionType)
        {
            // ConditionType is fixed when the attribute is built, because the setter is private
            // and named-argument syntax cannot reach it. Each marked parameter must state its
            // condition type explicitly in the constructor call. AllowMultiple is not set, so a
            // parameter takes at most one AssertionConditionAttribute. The attribute holds data
            // for tools only. Marking a method with AssertionMethodAttribute and a parameter with
            // this attribute changes nothing at run time, and a condition that fails is not
            // checked here.
            ConditionType = conditionType;
        }

        /// <summary>
        /// Gets the condition type: is tested expression considered to be true when <see langword="true"/> or <see langword="false"/>
        /// </summary>
        public AssertionConditionType ConditionType { get; private set; }
    }

    #endregion

    #region Terminating Attributes

    /// <summary>
    /// Indicates that the marked method terminates program. For example, it could unconditionally throw exception.
    /// </summary>
    [Obsolete("Use [ContractAnnotation('=> halt')] instead")]
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class TerminatesProgramAttribute : Attribute { }

    #endregion

    #region LINQ Tunnel Attribute


    /// <summary>
    /// Indicates that the function acts like <see cref="System.Linq.Enumerable.ToList{T}"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class LinqTunnelAttribute : Attribute { }

    #endregion

    #region NoEnumeration Attribute


    /// <summary>
    /// Indicates that IEnumerable passed as a parameter is not enumerated.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class NoEnumerationAttribute : Attribute { }

    #endregion

    #region Regular Expression Attributes

    /// <summary>
    /// Indicates that the string is a regular expression pattern.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class RegexPatternAttribute : Attribute { }

    #endregion

    #region XPath Attributes

    /// <summary>
    /// Indicates that the class is an ItemsControl.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class XamlItemsControlAttribute : Attribute { }

    /// <summary>
    /// Indicates that the property is binding to the item of the containing ItemsControl.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class XamlItemBindingOfItemsControlAttribute : Attribute { }

    /// <summary>
    /// Indicates that an asp construct data-binds a field specified as a string constant
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class AspDataFieldAttribute : Attribute { }

    /// <summary>
    /// Indicates that an asp construct data-binds a field collection specified as a string constant
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class AspDataFieldsAttribute : Attribute { }

    /// <summary>
    /// Indicates that a property refers to a server-side method
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AspMethodPropertyAttribute : Attribute { }

    /// <summary>
    /// Indicates that a property refers to a server-side type
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AspTypePropertyAttribute : Attribute
    {

        /// <summary>
        /// Gets a value indicating whether the type should be a constructible type
        /// i.e. declares a parameterless public constructor
        /// </summary>
        public bool CreateConstructorReferences { get; private set; }

        /// <summary>
        /// Initializes a new <see cref="AspTypePropertyAttribute"/> instance
        /// with an additional option whether the property should
        /// be resolved as a constructible type
        /// </summary>
        public AspTypePropertyAttribute(bool createConstructorReferences)
        {
            // There is no parameterless constructor, so every usage must spell out the flag, for
            // example [AspTypeProperty(false)]. A bare [AspTypeProperty] does not compile. The
            // private setter keeps the flag unchanged after construction and blocks named-argument
            // syntax. AllowMultiple is left at its default, so a property can hold only one of
            // these. Like the other attributes in this file, it carries metadata and no logic.
            CreateConstructorReferences = createConstructorReferences;
        }
    }

    /// <summary>
    /// Indicates that the marked method is used by Razor Language Service 
    /// Next attributes are used to provide basic IntelliSense support <see href="https://github.com/aspnet/Razor/blob/52c89ad1f488ce0bd2da0b247f77c3c971fe6bcf/src/Microsoft.CodeAnalysis.Razor/CommonMetadataExtensions.cs"/>
    /// <list type="definition">
    ///   <item>
    ///     <term><see cref="RazorHelperCommonAttribute"/></term>
    ///     <description>Helper class have IntelliSense completions</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorLayoutAttribute"/></term>
    ///     <description>View is used like a layout. Provides with a Layout autocomplete suggestions</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteLiteralMethodAttribute"/></term>
    ///     <description>Method is preferred to write not encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteMethodAttribute"/></term>
    ///     <description>Method is preferred to write encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteMethodParameterAttribute"/></term>
    ///     <description>Parameter is preferred to write encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorSectionAttribute"/></term>
    ///     <description>Partial view is a intended to be used like a section</description>
    ///   </item>
    /// </list>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RazorHelperCommonAttribute : Attribute { }

    /// <summary>
    /// Indicates that the marked property is used by Razor Language Service
    /// Next attributes are used to provide basic IntelliSense support <see href="https://github.com/aspnet/Razor/blob/52c89ad1f488ce0bd2da0b247f77c3c971fe6bcf/src/Microsoft.CodeAnalysis.Razor/CommonMetadataExtensions.cs"/>
    /// <list type="definition">
    ///   <item>
    ///     <term><see cref="RazorHelperCommonAttribute"/></term>
    ///     <description>Helper class have IntelliSense completions</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorLayoutAttribute"/></term>
    ///     <description>View is used like a layout. Provides with a Layout autocomplete suggestions</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteLiteralMethodAttribute"/></term>
    ///     <description>Method is preferred to write not encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteMethodAttribute"/></term>
    ///     <description>Method is preferred to write encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteMethodParameterAttribute"/></term>
    ///     <description>Parameter is preferred to write encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorSectionAttribute"/></term>
    ///     <description>Partial view is a intended to be used like a section</description>
    ///   </item>
    /// </list>
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RazorLayoutAttribute : Attribute { }

    /// <summary>
    /// Indicates that the marked method is used by Razor Language Service 
    /// Next attributes are used to provide basic IntelliSense support <see href="https://github.com/aspnet/Razor/blob/52c89ad1f488ce0bd2da0b247f77c3c971fe6bcf/src/Microsoft.CodeAnalysis.Razor/CommonMetadataExtensions.cs"/>
    /// <list type="definition">
    ///   <item>
    ///     <term><see cref="RazorHelperCommonAttribute"/></term>
    ///     <description>Helper class have IntelliSense completions</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorLayoutAttribute"/></term>
    ///     <description>View is used like a layout. Provides with a Layout autocomplete suggestions</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteLiteralMethodAttribute"/></term>
    ///     <description>Method is preferred to write not encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteMethodAttribute"/></term>
    ///     <description>Method is preferred to write encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteMethodParameterAttribute"/></term>
    ///     <description>Parameter is preferred to write encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorSectionAttribute"/></term>
    ///     <description>Partial view is a intended to be used like a section</description>
    ///   </item>
    /// </list>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RazorWriteLiteralMethodAttribute : Attribute { }

    /// <summary>
    /// Indicates that the marked method is used by Razor Language Service 
    /// Next attributes are used to provide basic IntelliSense support <see href="https://github.com/aspnet/Razor/blob/52c89ad1f488ce0bd2da0b247f77c3c971fe6bcf/src/Microsoft.CodeAnalysis.Razor/CommonMetadataExtensions.cs"/>
    /// <list type="definition">
    ///   <item>
    ///     <term><see cref="RazorHelperCommonAttribute"/></term>
    ///     <description>Helper class have IntelliSense completions</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorLayoutAttribute"/></term>
    ///     <description>View is used like a layout. Provides with a Layout autocomplete suggestions</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteLiteralMethodAttribute"/></term>
    ///     <description>Method is preferred to write not encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteMethodAttribute"/></term>
    ///     <description>Method is preferred to write encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteMethodParameterAttribute"/></term>
    ///     <description>Parameter is preferred to write encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorSectionAttribute"/></term>
    ///     <description>Partial view is a intended to be used like a section</description>
    ///   </item>
    /// </list>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RazorWriteMethodAttribute : Attribute { }

    /// <summary>
    /// Indicates that the marked parameter is used by Razor Language Service
    /// Next attributes are used to provide basic IntelliSense support <see href="https://github.com/aspnet/Razor/blob/52c89ad1f488ce0bd2da0b247f77c3c971fe6bcf/src/Microsoft.CodeAnalysis.Razor/CommonMetadataExtensions.cs"/>
    /// <list type="definition">
    ///   <item>
    ///     <term><see cref="RazorHelperCommonAttribute"/></term>
    ///     <description>Helper class have IntelliSense completions</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorLayoutAttribute"/></term>
    ///     <description>View is used like a layout. Provides with a Layout autocomplete suggestions</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteLiteralMethodAttribute"/></term>
    ///     <description>Method is preferred to write not encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteMethodAttribute"/></term>
    ///     <description>Method is preferred to write encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorWriteMethodParameterAttribute"/></term>
    ///     <description>Parameter is preferred to write encoded text to output</description>
    ///   </item>
    ///   <item>
    ///     <term><see cref="RazorSectionAttribute"/></term>
    ///     <description>Partial view is a intended to be used like a section</description>
    ///   </item>
    /// </list>
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class RazorWriteMethodParameterAttribute : Attribute { }

    #endregion
}
