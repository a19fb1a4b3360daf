/*
 * Immutable record holding a category's Russian and Kazakh names, an optional parent Guid, a quick
 * flag and a comment.
 */
using System;

namespace Raltefen.Contracts.Categories
{
    public record CategoryDto
    {
        public string Id { get; init; }

        public string NameRu { get; init; }

        public string NameKk { get; init; }

        public Guid? ParentId { get; init; }

        public bool IsQuick { get; init; }

        public string Comment { get; init; }
    }
}
