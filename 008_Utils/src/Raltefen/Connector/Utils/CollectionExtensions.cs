/*
 * Builds a lazy tree from a flat list by matching each item's parent key to another item's id, and
 * finds keys that repeat in a collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Raltefen.Connector.Utils;

public static class CollectionExtensions
{
	public static IEnumerable<TreeNode<T>> GenerateTree<T, K>(this IEnumerable<T> collection, Func<T, K> idSelector, Func<T, K> parentSelector, K root = default)
    {
        // Each level rescans the whole source, and the result is re-enumerated on every traversal,
        // so the collection should be cheap to iterate repeatedly.
        foreach (var c in collection.Where(c => EqualityComparer<K>.Default.Equals(parentSelector(c), root)))
        {
            // Children is a deferred sequence, so nodes below are built only when enumerated.
            yield return new TreeNode<T> { Item = c, Children = collection.GenerateTree(idSelector, parentSelector, idSelector(c)) };
        }
    }

    //return all keys that occur more than once
    public static IEnumerable<TKey> NotDistinctOf<TItem, TKey>(this IEnumerable<TItem> collection, Func<TItem, TKey> keySelector) =>
        collection.GroupBy(keySelector)
             .Where(x => x.Count() > 1)
             .Select(x => x.Key)
            ;
}

public record TreeNode<T>
{
	public T Item { get; init; }
	public IEnumerable<TreeNode<T>> Children { get; init; }
};
