/*
 * Buckets items into a uniform 3D grid of cells covering an axis-aligned bound, so that items near
 * a point can be found by visiting only the cells a query box touches. Initialize, or the
 * two-argument constructor, must run before Register, Remove or GetEnumerable, because the
 * parameterless constructor leaves the cell array null. Register returns the cell index an item
 * went into, and Remove needs that index back. GetGridNumber suggests a division count for a
 * bound, which is then passed to Initialize.
 */
using System;
using System.Collections.Generic;
using BDEFLayerPlugin2.CollectionsUtils;
using PEPlugin.SDX;

namespace BDEFLayerPlugin2.PEUtils
{
    public class UniformGrid3<T>
    {
        /// <summary>
        /// Holds one list per cell, flattened with x varying fastest. A list is created only when
        /// its cell receives its first item, so empty cells stay null.
        /// </summary>
        private List<T>[] cells;
        private Bound area;
        private IntegerV3 divisionCount;
        private V3 divisionSize;

        public int Count { get; private set; }



        public UniformGrid3()
        {
        }

        public UniformGrid3(IntegerV3 division, Bound bound)
        {
            Initialize(division, bound);
        }

        public void Initialize(IntegerV3 division, Bound bound)
        {
            // The cell size on each axis is the bound's extent divided by that axis's count, so an
            // extent of 10 over 4 divisions gives cells 2.5 wide.
            divisionCount = division.Clone();
            var boundSize = bound.GetSize();
            divisionSize = new V3(
                boundSize.X / divisionCount.X,
                boundSize.Y / divisionCount.Y,
                boundSize.Z / divisionCount.Z
            );
            cells = new List<T>[divisionCount.X * divisionCount.Y * divisionCount.Z];
            area = bound.Clone();
            Count = 0;
        }



        /// <summary>
        /// Returns the flat cell index, or returns -1 and stores nothing when the position lies
        /// outside the area. Keep the returned index to pass to Remove.
        /// </summary>
        public int Register(V3 position, T item)
        {
            int index = GetIndex(position);
            if (index < 0)
            {
                return -1;
            }

            if (cells[index] == null)
            {
                cells[index] = new List<T>();
            }

            cells[index].Add(item);
            Count += 1;

            return index;
        }

        /// <summary>
        /// Returns false when InBounds rejects the index or the cell was never created. Count drops
        /// only when the item was actually found.
        /// </summary>
        public bool Remove(int index, T item)
        {
            if (!cells.InBounds(index) || cells[index] == null)
            {
                return false;
            }

            bool isRemoved = cells[index].Remove(item);
            if (isRemoved)
            {
                Count -= 1;
            }

            return isRemoved;
        }

        /// <summary>
        /// ContainsInArea treats the area as half-open, so Minimum is inside and Maximum is
        /// outside.
        /// </summary>
        public int GetIndex(V3 position)
        {
            if (!ContainsInArea(position))
            {
                return -1;
            }

            return GetIndexFromGrid(GetGridPosition(position));
        }

        private int GetIndexFromGrid(IntegerV3 grid)
        {
            // Also guards against a grid coordinate reaching divisionCount through floating-point
            // rounding just below Maximum.
            if (!ContainsInGridArea(grid))
            {
                return -1;
            }
            // Flattens with x fastest: with divisionCount (4,3,2), grid (1,2,1) gives 1 + 2·4 +
            // 1·4·3 = 21.
            return grid.X + grid.Y * divisionCount.X + grid.Z * divisionCount.X * divisionCount.Y;
        }

        public bool ContainsInArea(V3 position)
        {
            if (position.X < area.Minimum.X || position.X >= area.Maximum.X ||
                position.Y < area.Minimum.Y || position.Y >= area.Maximum.Y ||
                position.Z < area.Minimum.Z || position.Z >= area.Maximum.Z)
            {
                return false;
            }
            return true;
        }

        private bool ContainsInGridArea(IntegerV3 grid)
        {
            if (grid.X < 0 || grid.X >= divisionCount.X ||
                grid.Y < 0 || grid.Y >= divisionCount.Y ||
                grid.Z < 0 || grid.Z >= divisionCount.Z)
            {
                return false;
            }

            return true;
        }

        private IntegerV3 GetGridPosition(V3 position)
        {
            // The int cast truncates toward zero. With Minimum.X at 0 and a cell size of 2, X = 5
            // maps to cell 2, and X = -1 also maps to cell 0.
            int x = (int)((position.X - area.Minimum.X) / divisionSize.X);
            int y = (int)((position.Y - area.Minimum.Y) / divisionSize.Y);
            int z = (int)((position.Z - area.Minimum.Z) / divisionSize.Z);
            return new IntegerV3(x, y, z);
        }

        /// <summary>
        /// Yields every item in each cell that overlaps bound, with the end cells included, so
        /// items slightly outside bound can be returned and callers must filter them. Results are
        /// produced lazily, and adding or removing items in a visited cell during enumeration makes
        /// the List enumerator throw.
        /// </summary>
        public IEnumerable<T> GetEnumerable(Bound bound)
        {
            IntegerV3 start = GetGridPosition(bound.Minimum);
            IntegerV3 end = GetGridPosition(bound.Maximum);
            // Clamping keeps query boxes that lie partly outside the area valid. A box beyond
            // Maximum, or more than one cell below Minimum, on any axis leaves start above end
            // there, so nothing is yielded.
            start.X = Math.Max(start.X, 0);
            start.Y = Math.Max(start.Y, 0);
            start.Z = Math.Max(start.Z, 0);
            end.X = Math.Min(end.X, divisionCount.X - 1);
            end.Y = Math.Min(end.Y, divisionCount.Y - 1);
            end.Z = Math.Min(end.Z, divisionCount.Z - 1);

            for (int x = start.X; x <= end.X; x++)
            {
                for (int y = start.Y; y <= end.Y; y++)
                {
                    for (int z = start.Z; z <= end.Z; z++)
                    {
                        int index = x + y * divisionCount.X + z * divisionCount.X * divisionCount.Y;
                        if (cells[index] == null)
                        {
                            continue;
                        }

                        foreach (var item in cells[index])
                        {
                            yield return item;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks one cell size for all axes: the longest extent divided by baseDivision, or
        /// minDivisionSize if that is larger. It then counts the cells per axis and adds one. For
        /// example, size (10,4,2) with baseDivision 5 and a minimum of 1 gives a cell size of 2 and
        /// counts (6,3,2). Initialize later recomputes the cell size as extent divided by count, so
        /// the cells end up smaller (10/6 on X).
        /// </summary>
        public static IntegerV3 GetGridNumber(Bound bound, int baseDivision, float minDivisionSize)
        {
            V3 boundSize = bound.GetSize();
            float maxBoundSize = Math.Abs(boundSize.GetMaxComponent());
            float divisionSize = Math.Max(maxBoundSize / baseDivision, minDivisionSize);
            return new IntegerV3(
                1 + (int)(boundSize.X / divisionSize),
                1 + (int)(boundSize.Y / divisionSize),
                1 + (int)(boundSize.Z / divisionSize)
            );
        }
    }
}
