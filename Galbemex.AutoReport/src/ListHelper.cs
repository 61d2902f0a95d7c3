/*
 * Splits a list into consecutive chunks of at most batchSize items and runs an action on each
 * chunk in order; RegisterAutoReport uses it to post companies in groups.
 */
namespace Galbemex.AutoReport
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    internal static class ListHelper
    {
        [SuppressMessage( "Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures", Justification = "Type inference makes this rule irrelevant. Many LINQ operators i.e. SelectMany also nest generic types in their signatures." )]
        public static IList<IList<T>> GetBatches<T>( IList<T> items, int batchSize )
        {
            if( items == null )
            {
                throw new ArgumentNullException( "items" );
            }

            if( batchSize < 1 )
            {
                throw new ArgumentOutOfRangeException( "batchSize" );
            }

            var result = new List<IList<T>>();
            // size is always one more than the number of items in currentBatch, so size >
            // batchSize fires once the batch is full. With batchSize 2 and items a, b, c: a and b
            // fill the batch and size reaches 3, c flushes [a, b] and starts [c], and the final
            // check adds [c], giving [[a, b], [c]].
            var size = 1;
            var currentBatch = new List<T>();

            foreach( var item in items )
            {
                if( size > batchSize )
                {
                    result.Add( currentBatch );
                    size = 1;
                    currentBatch = new List<T>();
                }

                currentBatch.Add( item );
                size++;
            }

            // Keeps a trailing partial batch but skips an empty one, so an empty input yields an
            // empty result rather than one empty batch.
            if( currentBatch.Count > 0 )
            {
                result.Add( currentBatch );
            }

            return result;
        }

        [SuppressMessage( "Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures", Justification = "Type inference makes this rule irrelevant. Many LINQ operators i.e. SelectMany also nest generic types in their signatures." )]
        public static void ExecuteInBatches<T>( IList<T> items, Action<IList<T>> action, int batchSize )
        {
            if( action == null )
            {
                throw new ArgumentNullException( "action" );
            }

            // Every batch is built before the first action runs; items is null-checked inside
            // GetBatches, after the action check. An exception from action stops the remaining
            // batches.
            IList<IList<T>> itemBatches = GetBatches( items, batchSize );

            foreach( IList<T> batch in itemBatches )
            {
                action( batch );
            }
        }
    }
}
