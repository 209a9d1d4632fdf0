/*
 * Reflection helpers that map between enum members and the DescriptionAttribute or
 * ResourceKeyAttribute placed on them.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Fenberia.Data.Models.Attributes;

namespace Fenberia.Data.Models.NPData
{
    public static class EnumExtension
    {
        public static T GetValueFromDescription<T>(string description)
        {
            var type = typeof(T);
            if (!type.IsEnum)
                throw new InvalidOperationException();

            // A member with a Description is matched only by that text, and a member without one
            // only by its name; both comparisons are exact and case-sensitive, and the first
            // matching field returned wins.
            foreach (var field in type.GetFields())
                if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
                {
                    if (attribute.Description == description)
                        return (T) field.GetValue(null);
                }
                else if (field.Name == description)
                {
                    return (T) field.GetValue(null);
                }
            // Reached when no member matches, so callers get an exception rather than a default
            // value.
            throw new ArgumentException("Enum not found: " + description);
        }

        public static string GetResourceKey(this Enum enumValue)
        {
            var attribute = GetAttribute<ResourceKeyAttribute>(enumValue);
            return attribute == null ? string.Empty : attribute.Name;
        }

        public static string GetDescription(this Enum enumValue)
        {
            var attribute = GetAttribute<DescriptionAttribute>(enumValue);
            return attribute == null ? string.Empty : attribute.Description;
        }

        private static T GetAttribute<T>(Enum enumValue) where T : Attribute
        {
            // ToString of a combined or undefined value is not a member name, e.g. (SomeEnum)42
            // gives "42", so GetMember finds nothing and both public helpers return an empty
            // string.
            var memberInfo = enumValue.GetType().GetMember(enumValue.ToString());

            if (memberInfo.Length > 0)
            {
                var attribute = Attribute.GetCustomAttribute(memberInfo[0], typeof(T));

                if (attribute != null)
                    return attribute as T;
            }

            return default(T);
        }
    }
}
