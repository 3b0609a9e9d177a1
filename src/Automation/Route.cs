using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using App;

namespace Automation
{
    /// <summary>
    /// What the route walker walks: the tile size in pixels, the tile the player starts on, and
    /// the waypoints as a closed loop whose last node repeats the first, as PathFinder expects.
    /// </summary>
    internal sealed record Route(int TileWidth, int TileHeight, Position2 Start, IReadOnlyList<Position2> Waypoints)
    {
        internal static readonly Route Empty = new(32, 32, default, Array.Empty<Position2>());

        /// <summary>
        /// A plain text file of whole numbers split by spaces: the first line holds the tile width
        /// and height, the second the start tile as x y z, and each further line one waypoint as
        /// x y z. Blank lines are skipped. A missing file gives the empty route.
        /// </summary>
        internal static Route Load(string path)
        {
            if (!File.Exists(path))
            {
                return Empty;
            }
            List<int[]> rows = [];
            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split([' ', '\t'], StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length > 0)
                {
                    rows.Add(Array.ConvertAll(fields, field => int.Parse(field, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture)));
                }
            }
            if (rows.Count < 2)
            {
                return Empty;
            }
            List<Position2> waypoints = [];
            for (int row = 2; row < rows.Count; row++)
            {
                waypoints.Add(new Position2(rows[row][0], rows[row][1], rows[row][2]));
            }
            return new Route(rows[0][0], rows[0][1], new Position2(rows[1][0], rows[1][1], rows[1][2]), waypoints);
        }
    }
}
