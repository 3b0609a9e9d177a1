namespace App;

/// <summary>
/// A map tile: X and Y on one floor Z. Equal positions compare equal, as PathFinder's sets and
/// maps need.
/// </summary>
internal readonly record struct Position2(int X, int Y, int Z);
