using System;

namespace Fenberia.Data.Models.Attributes
{
    /// <remarks>
    /// This class was derived from MSDN DescriptionAttribute: http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfsystemcomponentmodeldescriptionattributeclasstopic.asp
    /// </remarks>
    [AttributeUsage(AttributeTargets.All)]
    public class ResourceKeyAttribute : Attribute
    {
        /// <summary>
        /// Initializes the attribute with an empty resource key name.
        /// </summary>
        public ResourceKeyAttribute() : this(string.Empty)
        {
        }

        /// <summary>
        /// NOTE: This is the main constructor for ReourceKeyAttribute.
        /// </summary>
        /// <param name="name">The resource key name.</param>
        public ResourceKeyAttribute(string name)
        {
            // Name may be null. Equals handles that, but GetHashCode calls Name.GetHashCode().
            this.Name = name;
        }

        /// <summary>
        /// Gets or sets the resource key name.
        /// </summary>
        public string Name
        {
            get; set;
        }

        /// <summary>
        /// The instance with an empty name, used by IsDefaultAttribute.
        /// </summary>
        public static readonly ResourceKeyAttribute Default = new ResourceKeyAttribute();

        #region implemented some abstract methods of Attribute

        /// <summary>
        /// Overriden to check equality.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A reference match short-circuits before the type check.
            if (obj == this)
            {
                return true;
            }
            else
            {
                ResourceKeyAttribute other = obj as ResourceKeyAttribute;
                // Two attributes are equal only when their names match by ordinal string equality.
                return ((other != null) && (other.Name == Name));
            }
        }

        /// <summary>
        /// Overriden to get hashcode.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }

        /// <summary>
        /// Overriden to check default property.
        /// </summary>
        /// <returns></returns>
        public override bool IsDefaultAttribute()
        {
            // True only when Name is the empty string.
            return Equals(Default);
        }

        #endregion

    }
}
