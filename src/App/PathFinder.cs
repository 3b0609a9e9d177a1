/*
 * Treats a route as a loop of count = nodes.Count - 1 waypoints, where the closing node at index
 * count stands for index 0, and also searches a 4-connected grid of Position2 cells. A cursor is
 * an (Index, Direction) pair: a forward cursor points at node Index, and a backward cursor points
 * at node Index + 1. The route helpers map nodes to cursors, step a cursor, find where to rejoin
 * the route at a given node, and check that a freshly computed path still passes the route's nodes
 * in order. The two breadth-first searches return shortest grid paths that leave out the start and
 * end on a goal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.Automation;

namespace App;

internal static class PathFinder
{
    /// <summary>
    /// Maps each node ahead of the waypoint cursor, up to the loop's end in the travel direction,
    /// to the cursor that reaches it. TryAdd keeps the first cursor when a position repeats. With
    /// nodes A,B,C,A and waypointIndex 1, forward gives C→(2,1) and A→(0,1), and backward gives
    /// B→(0,-1) and A→(2,-1).
    /// </summary>
    internal static Dictionary<Position2, (int, int)> BuildStepMap(
        IReadOnlyList<Position2> nodes, int waypointIndex, int direction)
    {
        int count = nodes.Count - 1;
        // Index count is the closing node, so a valid waypoint lies in 0..count-1, and a route of
        // one node or fewer has no waypoint at all.
        if (count <= 0 || waypointIndex < 0 || waypointIndex >= count)
        {
            throw new InvalidOperationException(
                "Closed-loop waypoint index must identify a non-duplicated waypoint node");
        }

        var result = new Dictionary<Position2, (int, int)>();
        if (direction > 0)
        {
            for (int i = waypointIndex + 1; i <= count; i++)
            {
                // The closing node is the same place as node 0, so it maps to (0, 1) and not to an
                // index outside the waypoint range.
                result.TryAdd(nodes[i], (i == count ? 0 : i, 1));
            }
        }
        else
        {
            for (int i = waypointIndex; i >= 0; i--)
            {
                // A backward cursor names the node below the one it reaches, so node i maps to i -
                // 1. Node 0 wraps to count - 1, whose node count closes the loop.
                result.TryAdd(nodes[i], (i == 0 ? count - 1 : i - 1, -1));
            }
        }

        return result;
    }

    /// <summary>
    /// Advances a cursor by one waypoint with wrap-around. With count 3, forward from 2 gives (0,
    /// 1) and backward from 0 gives (2, -1).
    /// </summary>
    internal static (int, int) NextStep(
        IReadOnlyList<Position2> nodes, int waypointIndex, int direction)
    {
        int count = nodes.Count - 1;
        if (count <= 0 || waypointIndex < 0 || waypointIndex >= count)
        {
            throw new InvalidOperationException(
                "Closed-loop waypoint index must identify a non-duplicated waypoint node");
        }

        if (direction > 0)
            return waypointIndex + 1 >= count ? (0, 1) : (waypointIndex + 1, 1);

        return waypointIndex <= 0 ? (count - 1, -1) : (waypointIndex - 1, -1);
    }

    /// <summary>
    /// Builds a cursor for each occurrence of rejectedEntry, using the same node-to-cursor rule as
    /// BuildStepMap. It then picks the occurrence fewest waypoints ahead of savedIndex in the
    /// travel direction, wrapping around the loop. Throws when the route is empty or the entry
    /// never occurs.
    /// </summary>
    internal static (int Index, int Direction) FindNearestResume(
        IReadOnlyList<Position2> nodes,
        Position2 rejectedEntry,
        int savedIndex,
        int direction)
    {
        int count = nodes.Count - 1;
        if (count <= 0)
            throw new InvalidOperationException("Closed route has no waypoint nodes");

        var candidates = new List<(int Index, int Direction)>();
        for (int routeIndex = 0; routeIndex < nodes.Count; routeIndex++)
        {
            if (nodes[routeIndex] != rejectedEntry)
                continue;

            if (direction > 0)
            {
                candidates.Add(routeIndex < count
                    ? (routeIndex, 1)
                    : (0, 1));
            }
            else
            {
                candidates.Add(routeIndex > 0
                    ? (routeIndex - 1, -1)
                    : (count - 1, -1));
            }
        }

        if (candidates.Count == 0)
            throw new InvalidOperationException("Rejected route entry has no opposite waypoint");

        return candidates
            .OrderBy(candidate => candidate.Direction != direction)
            .ThenBy(candidate => ((candidate.Index - savedIndex) * direction % count + count) % count)
            .First();
    }

    /// <summary>
    /// Non-throwing wrapper over FindNearestResume that also returns false on out-of-range input
    /// and checks that the chosen cursor really lands on rejectedEntry.
    /// </summary>
    internal static bool TryFindResume(
        IReadOnlyList<Position2> nodes,
        Position2 rejectedEntry,
        int savedIndex,
        int direction,
        out (int Index, int Direction) resume)
    {
        resume = default;
        int count = nodes.Count - 1;
        if (count <= 0 ||
            savedIndex < 0 ||
            savedIndex >= count ||
            direction is not 1 and not -1 ||
            !nodes.Contains(rejectedEntry))
        {
            return false;
        }

        try
        {
            resume = FindNearestResume(nodes, rejectedEntry, savedIndex, direction);
        }
        catch (InvalidOperationException)
        {
            return false;
        }

        // Turns the cursor back into the node it reaches. This check fails for a wrap candidate
        // (0, 1) or (count - 1, -1) when node 0 and node count differ, which means the route does
        // not actually close.
        int traversalNodeIndex = resume.Direction > 0 ? resume.Index : resume.Index + 1;
        return traversalNodeIndex >= 0
            && traversalNodeIndex < nodes.Count
            && nodes[traversalNodeIndex] == rejectedEntry;
    }

    /// <summary>
    /// Unlike FindNearestResume, this never wraps past the saved position. Only occurrences still
    /// ahead of savedIndex in the travel direction count. The closing node yields a wrap cursor
    /// only when nodes[0] equals nodes[count].
    /// </summary>
    internal static bool TryFindNearestResume(
        IReadOnlyList<Position2> nodes,
        Position2 rejectedEntry,
        int savedIndex,
        int direction,
        out (int Index, int Direction) resume,
        out int distance)
    {
        resume = default;
        distance = int.MaxValue;
        int count = nodes.Count - 1;
        if (count <= 0 ||
            savedIndex < 0 ||
            savedIndex >= count ||
            direction is not 1 and not -1)
        {
            return false;
        }

        for (int routeIndex = 0; routeIndex < nodes.Count; routeIndex++)
        {
            if (nodes[routeIndex] != rejectedEntry)
                continue;

            (int Index, int Direction) candidate;
            int candidateDistance;
            if (direction > 0)
            {
                // Going forward, the saved cursor sits on node savedIndex, so the first node ahead
                // is savedIndex + 1, at distance 1.
                if (routeIndex <= savedIndex)
                    continue;

                if (routeIndex < count)
                    candidate = (routeIndex, 1);
                else if (nodes[count] == nodes[0])
                    candidate = (0, 1);
                else
                    continue;

                candidateDistance = routeIndex - savedIndex;
            }
            else
            {
                // Going backward, the saved cursor sits on node savedIndex + 1, so node savedIndex
                // is the first node ahead. With savedIndex 2 it gives candidate (1, -1) at
                // distance 1.
                if (routeIndex >= savedIndex + 1)
                    continue;

                if (routeIndex > 0)
                    candidate = (routeIndex - 1, -1);
                else if (nodes[0] == nodes[count])
                    candidate = (count - 1, -1);
                else
                    continue;

                candidateDistance = savedIndex + 1 - routeIndex;
            }

            // The strict comparison keeps the first match on ties. When nothing qualifies,
            // distance stays int.MaxValue and the method returns false.
            if (candidateDistance < distance)
            {
                resume = candidate;
                distance = candidateDistance;
            }
        }

        return distance != int.MaxValue;
    }

    /// <summary>
    /// Returns true when the current cursor runs the same way as the saved one, lies at or beyond
    /// savedIndex without wrapping, and refreshedPath passes every route node in between, in order.
    /// The node checked is the one the cursor reaches, which is Index + 1 when going backward.
    /// </summary>
    internal static bool IsCursorOnPath(
        IReadOnlyList<Position2> nodes,
        int savedIndex,
        int direction,
        (int Index, int Direction) currentCursor,
        IReadOnlyList<Position2> refreshedPath)
    {
        int count = nodes.Count - 1;
        if (count <= 0 ||
            savedIndex < 0 ||
            savedIndex >= count ||
            currentCursor.Index < 0 ||
            currentCursor.Index >= count ||
            currentCursor.Direction != direction)
        {
            return false;
        }

        if (currentCursor.Index == savedIndex)
            return true;

        if (direction > 0)
        {
            return currentCursor.Index >= savedIndex &&
                IsPathCovered(
                    nodes,
                    savedIndex,
                    direction,
                    currentCursor.Index,
                    refreshedPath);
        }

        return currentCursor.Index <= savedIndex &&
            IsPathCovered(
                nodes,
                savedIndex,
                direction,
                currentCursor.Index + 1,
                refreshedPath);
    }

    /// <summary>
    /// Checks that the route nodes from the first one after the saved cursor through nodeIndex
    /// appear in refreshedPath as an ordered subsequence, with other cells allowed between them.
    /// With savedIndex 1 forward and nodeIndex 3, [X, P2, Y, P3] passes but [P3, P2] fails.
    /// </summary>
    internal static bool IsPathCovered(
        IReadOnlyList<Position2> nodes,
        int savedIndex,
        int direction,
        int nodeIndex,
        IReadOnlyList<Position2> refreshedPath)
    {
        int count = nodes.Count - 1;
        if (count <= 0 ||
            savedIndex < 0 ||
            savedIndex >= count ||
            direction is not 1 and not -1)
        {
            return false;
        }

        int traversalStart = direction > 0 ? savedIndex + 1 : savedIndex;
        // Rejects a nodeIndex behind the start or off the route, which also ensures that the
        // open-ended loop below reaches it.
        if (direction > 0
            ? nodeIndex < traversalStart || nodeIndex > count
            : nodeIndex > traversalStart || nodeIndex < 0)
        {
            return false;
        }

        int searchStart = 0;
        for (int routeIndex = traversalStart; ; routeIndex += direction)
        {
            int refreshedIndex = -1;
            for (int candidate = searchStart; candidate < refreshedPath.Count; candidate++)
            {
                if (refreshedPath[candidate] == nodes[routeIndex])
                {
                    refreshedIndex = candidate;
                    break;
                }
            }

            if (refreshedIndex < 0)
                return false;

            // Each later match must come after this one, which is what enforces the order.
            searchStart = refreshedIndex + 1;
            if (routeIndex == nodeIndex)
                return true;
        }
    }

    /// <summary>
    /// Breadth-first search over the four grid neighbours in validNodes, kept at start's Z,
    /// returning a fewest-step path to the first cell that satisfies goalPredicate, or null. The
    /// path excludes start and ends on the goal. It is empty when start itself qualifies, and start
    /// need not be in validNodes.
    /// </summary>
    internal static List<Position2>? FindPathTo(
        Position2 start,
        HashSet<Position2> validNodes,
        Func<Position2, bool> goalPredicate)
    {
        var queue = new Queue<Position2>();
        var cameFrom = new Dictionary<Position2, Position2>();

        queue.Enqueue(start);
        // cameFrom also serves as the visited set. Start maps to itself so that path
        // reconstruction stops there.
        cameFrom[start] = start;

        while (queue.TryDequeue(out Position2 current))
        {
            if (goalPredicate(current))
            {
                var path = new List<Position2>();
                while (current != start)
                {
                    path.Add(current);
                    current = cameFrom[current];
                }
                path.Reverse();
                return path;
            }

            // The neighbour order decides which of several equally short paths is returned.
            foreach ((int dx, int dy) in new[] { (0, -1), (1, 0), (0, 1), (-1, 0) })
            {
                var neighbour = new Position2(current.X + dx, current.Y + dy, start.Z);
                if (validNodes.Contains(neighbour) && !cameFrom.ContainsKey(neighbour))
                {
                    cameFrom[neighbour] = current;
                    queue.Enqueue(neighbour);
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Works like FindPathTo but takes a goal list. It finds every goal at the smallest reachable
    /// distance and returns the path to whichever of them comes first in goals, so callers break
    /// ties by order. Returns null when there are no goals or none is reachable.
    /// </summary>
    internal static PathResult? FindNearestGoalPath(
        Position2 start,
        HashSet<Position2> validNodes,
        IReadOnlyList<Position2> goals)
    {
        if (goals.Count == 0)
            return null;

        var goalSet = goals.ToHashSet();
        var queue = new Queue<Position2>();
        var cameFrom = new Dictionary<Position2, Position2> { [start] = start };
        var distanceFrom = new Dictionary<Position2, int> { [start] = 0 };
        var foundGoals = new HashSet<Position2>();
        int goalDistance = int.MaxValue;

        queue.Enqueue(start);
        while (queue.TryDequeue(out Position2 current))
        {
            int currentDistance = distanceFrom[current];
            // Nodes one step farther may already be queued from before the goal was found, so
            // reaching one means every nearer node has been handled.
            if (currentDistance > goalDistance)
                break;

            if (goalSet.Contains(current))
            {
                goalDistance = currentDistance;
                foundGoals.Add(current);
                // Goals are not expanded, since nothing beyond them can be nearer.
                continue;
            }

            foreach ((int dx, int dy) in new[] { (0, -1), (1, 0), (0, 1), (-1, 0) })
            {
                var neighbour = new Position2(current.X + dx, current.Y + dy, start.Z);
                if (!validNodes.Contains(neighbour) || cameFrom.ContainsKey(neighbour))
                    continue;

                int neighbourDistance = currentDistance + 1;
                if (neighbourDistance > goalDistance)
                    continue;

                cameFrom[neighbour] = current;
                distanceFrom[neighbour] = neighbourDistance;
                queue.Enqueue(neighbour);
            }
        }

        if (foundGoals.Count == 0)
            return null;

        // For example, goals [G1, G2] both three steps away yield G1 even if G2 was dequeued
        // first.
        var goal = goals.First(foundGoals.Contains);
        var path = new List<Position2>();
        var step = goal;
        while (step != start)
        {
            path.Add(step);
            step = cameFrom[step];
        }
        path.Reverse();
        return new PathResult(path, goal);
    }

    internal readonly record struct PathResult(List<Position2> Path, Position2 Goal);
}
