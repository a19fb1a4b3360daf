/*
 * Points to a document by its type and id. A link is built either from those two values or from an
 * existing BaseDocument. Two links are equal when both type and id match, and GetHashCode combines
 * the same two fields, so equal links work as set or dictionary keys.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using System;

namespace Raltefen.Connector.Domain.ValueObjects
{
    public class DocumentLink : IEquatable<DocumentLink>
    {
        public DocumentType Type { get; protected set; }

        public DocumentId Id { get; protected set; } = null!;

        protected DocumentLink()
        { }

        public DocumentLink(DocumentType type, DocumentId id) : this()
        {
            Type = type;
            Id = id;
        }

        public DocumentLink(BaseDocument basis)
        {
            Id = basis.Id;
            // The type comes from the document's GetDocumentType rather than from a
            // caller-supplied value.
            Type = basis.GetDocumentType();
        }

        public bool Equals(DocumentLink? other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return Type == other.Type && Id.Equals(other.Id);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so an instance of a subclass never equals a
            // plain DocumentLink, even with the same type and id.
            if (obj.GetType() != GetType()) return false;
            return Equals((DocumentLink)obj);
        }

        public override int GetHashCode() => HashCode.Combine((int)Type, Id);
    }
}
