using System;

namespace Fenberia.Data.Annotations
{
    /// <summary>
    /// Specify the details of implicitly used collection. Use it for advanced explicit assertion technique, <see cref="M:JetBrains.Annotation.AssertionMethodAttribute"/>.
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>
        /// Nothing is done. Value does not change.
        /// </summary>
        None = 0,
        /// <summary>
        /// The collection is used as read-only. The only read operations are allowed.
        /// </summary>
        Read = 1,
        /// <summary>
        /// All contents of the collection could be modified. The elements of collection can be added, removed, modified etc.
        /// </summary>
        ModifyExistingContent = 2,
        /// <summary>
        /// Can replace the whole collection with a new content.
        /// </summary>
        UpdatedContent = 6,
    }
}
