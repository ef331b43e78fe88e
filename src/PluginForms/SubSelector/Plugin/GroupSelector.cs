/*
 * Saves the current selection of each PMX object type as Group records, round-trips them through
 * the clipboard as comma-separated text, and applies them back to the editor. CreateSelectionItem
 * reads the selection with GetSelectedIndices. CopyToClipBoardSelectionItem writes each group as
 * one line, and CreateSelectionItemFromClipBoard parses those lines back. UpdateSelectionFromItem
 * merges groups by type and calls UpdateSelection once per type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PEPlugin;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.SystemUtils.Utilities;

namespace BDEFLayerPlugin2.PluginForms.SubSelector.Plugin
{
    public class GroupSelector : SelectorClass
    {
        public class Group
        {
            public PmxObject SelectionType { get; private set; }
            public int[] Indices { get; private set; }

            public Group( PmxObject type, int[] indices )
                : base()
            {
                this.SelectionType = type;
                // The array is cloned, so later changes to the caller's array do not change the
                // group.
                this.Indices = indices.Clone() as int[];
            }

        }

        public GroupSelector( IPEPluginHost host )
            : base( host )
        {
        }

        public bool UpdateSelectionFromItem( SelectMode mode, Group[] items )
        {
            // 頂点が重複している可能性がある点に注意

            Dictionary<PmxObject, HashSet<int>> indicesByType = new Dictionary<PmxObject, HashSet<int>>();
            foreach ( Group item in items )
            {
                PmxObject type = item.SelectionType;
                int[] indices = item.Indices;

                if ( !indicesByType.ContainsKey( type ) )
                {
                    indicesByType.Add( type, new HashSet<int>() );
                }
                indicesByType[type].UnionWith( indices );
            }

            foreach ( KeyValuePair<PmxObject, HashSet<int>> pair in indicesByType )
            {
                UpdateSelection( pair.Key, mode, pair.Value.ToArray() );
            }
            // True whenever items held any group, even one with no indices; false only for an
            // empty array.
            return indicesByType.Count > 0;
        }

        private static readonly int CaptureLimiter = 128;

        public Group[] CreateSelectionItem( PmxObject[] types )
        {
            // A type with nothing selected gives no group, so the result can be shorter than
            // types.
            return types
                .Select( type =>
                    new
                    {
                        type = type,
                        indices = this.GetSelectedIndices( type ),
                    }
                )
                .Where( a => a.indices.Length > 0 )
                .Select( a =>
                    new Group( a.type, a.indices )
                )
                .ToArray();
        }

        public static void CopyToClipBoardSelectionItem( Group[] items )
        {
            // Each group becomes one row: its type name, then its indices, joined by commas, with
            // rows split by CRLF. CreateSelectionItemFromClipBoard reads this same layout.
            ClipboardUtils.SetMultiText(
                items.Select(
                    item => new string[]{ item.SelectionType.ToString() }
                        .Concat( item.Indices.Select( index => index.ToString() ) ).ToArray()
                ).ToArray(),
                true, ",", "\r\n"
            );
        }

        public static Group[] CreateSelectionItemFromClipBoard()
        {
            Func<string[], Group> createItem = column =>
            {
                PmxObject type;
                // A row whose first field does not parse as a PmxObject gives null and is dropped
                // below.
                if ( !column[0].TryParseToEnum( out type ) )
                {
                    return null;
                }
                // Unparsable text becomes -1 and is filtered out with negatives, and duplicates
                // are removed: fields 3,x,3,-2 give [3].
                int[] indices = column.Skip( 1 )
                    .Select( text => new { text = text, index = text.ConvertStringToInt( -1 ) } )
                    .Where( a => a.index >= 0 )
                    .Select( a => a.index )
                    .Distinct()
                    .ToArray();
                return new Group( type, indices );
            };
            // Empty rows and groups left without indices are dropped.
            return ClipboardUtils.GetMultiText( CaptureLimiter, -1, ",", "\r\n" )
                .Where( column => column.Length > 0 )
                .Select( column =>
                    new
                    {
                        column = column,
                        item = createItem( column ),
                    }
                )
                .Where( a => a.item != null && a.item.Indices.Length > 0 )
                .Select( a => a.item )
                .ToArray();
        }
    }
}
