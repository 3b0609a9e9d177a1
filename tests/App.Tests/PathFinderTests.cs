/*
 * Tests the cursor arithmetic that PathFinder runs on closed routes, along with its grid searches.
 * A cursor is an (index, direction) pair: a forward cursor (i, 1) heads to node i, a backward one
 * (i, -1) to node i + 1, and in Loop the closing index 3 is refused. Step maps, resumes and
 * coverage checks walk a route with these cursors and wrap through the repeated first node. The
 * searches run over the 3 by 3 floor that Grid builds.
 */
using Xunit;

namespace App.Tests;

public class PathFinderTests
{
    private static readonly Position2 A = new(0, 0, 0);
    private static readonly Position2 B = new(1, 0, 0);
    private static readonly Position2 C = new(1, 1, 0);
    private static readonly Position2 D = new(0, 1, 0);

    /// <summary>
    /// A closed route: the last node repeats the first.
    /// </summary>
    private static readonly Position2[] Loop = [A, B, C, A];

    [Fact]
    public void TheStepMapMapsEachNodeAheadToTheCursorThatReachesIt()
    {
        // From (1, 1), heading to B, the nodes ahead are C via (2, 1) and then A via the wrap to
        // (0, 1), while B itself is left out. Backward from (1, -1), heading to C, come B via (0,
        // -1) and A via (2, -1).
        Assert.Equal(new Dictionary<Position2, (int, int)> { [C] = (2, 1), [A] = (0, 1) }, PathFinder.BuildStepMap(Loop, 1, 1));
        Assert.Equal(new Dictionary<Position2, (int, int)> { [B] = (0, -1), [A] = (2, -1) }, PathFinder.BuildStepMap(Loop, 1, -1));
        // The nearest occurrence of a repeated node wins.
        Assert.Equal((1, 1), PathFinder.BuildStepMap([A, B, C, B, A], 0, 1)[B]);
        // Index 3 is the closing copy, and a one-node route has no step to take, so both calls
        // throw.
        Assert.Throws<InvalidOperationException>(() => PathFinder.BuildStepMap(Loop, 3, 1));
        Assert.Throws<InvalidOperationException>(() => PathFinder.BuildStepMap([A], 0, 1));
    }

    [Fact]
    public void TheNextStepWrapsAtBothEnds()
    {
        // Forward from index 2 skips the closing copy and wraps to 0; backward from 0 wraps to 2,
        // the last valid index.
        Assert.Equal((0, 1), PathFinder.NextStep(Loop, 2, 1));
        Assert.Equal((1, 1), PathFinder.NextStep(Loop, 0, 1));
        Assert.Equal((2, -1), PathFinder.NextStep(Loop, 0, -1));
        Assert.Equal((1, -1), PathFinder.NextStep(Loop, 2, -1));
        Assert.Throws<InvalidOperationException>(() => PathFinder.NextStep(Loop, -1, 1));
    }

    [Fact]
    public void TheNearestResumePrefersTheTravelDirectionThenTheShortestWayAhead()
    {
        Position2[] twice = [A, B, C, B, A];
        // Forward from (2, 1) the next B is at index 3; backward, (2, -1) already heads to B at
        // index 3, so the cursor itself comes back. In Loop, the A ahead of (1, 1) is reached by
        // wrapping to (0, 1).
        Assert.Equal((3, 1), PathFinder.FindNearestResume(twice, B, 2, 1));
        Assert.Equal((2, -1), PathFinder.FindNearestResume(twice, B, 2, -1));
        Assert.Equal((0, 1), PathFinder.FindNearestResume(Loop, A, 1, 1));
        Assert.Throws<InvalidOperationException>(() => PathFinder.FindNearestResume(Loop, D, 1, 1));
        Assert.Throws<InvalidOperationException>(() => PathFinder.FindNearestResume([A], A, 0, 1));
    }

    [Fact]
    public void TryFindResumeRefusesBadInputAndAWrapOntoANodeThatIsNoCopy()
    {
        // C ahead of (0, 1) is reached at (2, 1); direction 0, index 3 and a node that is not on
        // the route all return false.
        Assert.True(PathFinder.TryFindResume(Loop, C, 0, 1, out var resume));
        Assert.Equal((2, 1), resume);
        Assert.False(PathFinder.TryFindResume(Loop, C, 0, 0, out _));
        Assert.False(PathFinder.TryFindResume(Loop, C, 3, 1, out _));
        Assert.False(PathFinder.TryFindResume(Loop, D, 0, 1, out _));
        // The last node is no copy of the first, so the wrap to waypoint 0 leads elsewhere.
        Assert.False(PathFinder.TryFindResume([A, B, C, D], D, 0, 1, out _));
    }

    [Fact]
    public void TryFindNearestResumeLooksOnlyAheadAndWrapsOnlyThroughTheClosingCopy()
    {
        Position2[] twice = [A, B, C, B, A];
        // Distance counts cursor steps. Backward from (2, -1) the nearest B lies at index 1, two
        // steps on via (1, -1) and (0, -1), because unlike FindNearestResume the current target
        // does not count; forward from (2, 1), A is reached as (0, 1) after two steps through the
        // closing copy.
        Assert.True(PathFinder.TryFindNearestResume(twice, B, 0, 1, out var resume, out int distance));
        Assert.Equal(((1, 1), 1), (resume, distance));
        Assert.True(PathFinder.TryFindNearestResume(twice, B, 2, 1, out resume, out distance));
        Assert.Equal(((3, 1), 1), (resume, distance));
        Assert.True(PathFinder.TryFindNearestResume(twice, B, 2, -1, out resume, out distance));
        Assert.Equal(((0, -1), 2), (resume, distance));
        Assert.True(PathFinder.TryFindNearestResume(twice, A, 2, 1, out resume, out distance));
        Assert.Equal(((0, 1), 2), (resume, distance));
        Assert.False(PathFinder.TryFindNearestResume([A, B, C, D], D, 1, 1, out _, out distance));
        // A failed search reports int.MaxValue as its distance, and direction 2 is refused.
        Assert.Equal(int.MaxValue, distance);
        Assert.False(PathFinder.TryFindNearestResume(twice, B, 0, 2, out _, out _));
    }

    [Fact]
    public void ACursorIsOnThePathWhenTheRefreshedPathCoversTheNodesUpToIt()
    {
        Position2[] square = [A, B, C, D, A];
        // A cursor equal to the saved one needs nothing; going forward from (0, 1) to (2, 1)
        // passes with A, B, C and D present in any order but fails with only C and B, and a cursor
        // behind the saved one or with the other direction fails.
        Assert.True(PathFinder.IsCursorOnPath(square, 1, 1, (1, 1), []));
        Assert.True(PathFinder.IsCursorOnPath(square, 0, 1, (2, 1), [D, B, A, C]));
        Assert.False(PathFinder.IsCursorOnPath(square, 0, 1, (2, 1), [C, B]));
        Assert.False(PathFinder.IsCursorOnPath(square, 2, 1, (1, 1), [B, C]));
        Assert.False(PathFinder.IsCursorOnPath(square, 0, 1, (2, -1), [B, C]));
        // A backward cursor heads to the node after its index.
        Assert.True(PathFinder.IsCursorOnPath(square, 2, -1, (0, -1), [C, B]));
        Assert.False(PathFinder.IsCursorOnPath(square, 2, -1, (0, -1), [B]));
    }

    [Fact]
    public void CoverageIsFalseForNodesBehindTheSavedIndexOrABadDirection()
    {
        Position2[] square = [A, B, C, D, A];
        // From saved (0, 1) with third argument 4, the set B, C, D, A covers the square; a forward
        // third argument equal to the saved index, a backward one above it, direction 0 and the
        // saved index 4 of the closing copy all give false.
        Assert.True(PathFinder.IsPathCovered(square, 0, 1, 4, [B, C, D, A]));
        Assert.False(PathFinder.IsPathCovered(square, 2, 1, 2, [C]));
        Assert.False(PathFinder.IsPathCovered(square, 2, -1, 3, [C, D]));
        Assert.False(PathFinder.IsPathCovered(square, 0, 0, 1, [B]));
        Assert.False(PathFinder.IsPathCovered(square, 4, 1, 4, [A]));
    }

    private static HashSet<Position2> Grid(params Position2[] blocked)
    {
        // Adds all nine nodes of the floor at z 0, then removes the blocked ones.
        HashSet<Position2> nodes = [];
        for (int x = 0; x < 3; x++)
        {
            for (int y = 0; y < 3; y++)
            {
                nodes.Add(new Position2(x, y, 0));
            }
        }
        nodes.ExceptWith(blocked);
        return nodes;
    }

    [Fact]
    public void APathLeadsAroundBlockedTilesOnTheStartFloor()
    {
        Position2 goal = new(2, 2, 0);
        // With the centre blocked, the shortest way from (0, 0) to (2, 2) goes round an edge in
        // four steps; the path lists the nodes after the start and ends at the goal.
        List<Position2>? path = PathFinder.FindPathTo(A, Grid(new Position2(1, 1, 0)), node => node == goal);
        Assert.Equal(4, path!.Count);
        Assert.Equal(goal, path[^1]);
        Assert.DoesNotContain(A, path);
        // A start that already meets the goal gives an empty path, not null; blocking B and D
        // walls A in, and nodes that lie only on floor 1 are never entered from a floor-0 start.
        Assert.Empty(PathFinder.FindPathTo(A, Grid(), node => node == A)!);
        Assert.Null(PathFinder.FindPathTo(A, Grid(B, D), node => node == goal));
        Assert.Null(PathFinder.FindPathTo(A, [new(1, 0, 1), new(2, 0, 1)], node => node.X == 2));
    }

    [Fact]
    public void TheNearestGoalWinsAndEqualGoalsGoByTheirOrder()
    {
        Position2 near = new(0, 2, 0);
        Position2 far = new(2, 2, 0);
        // near is two steps away and far is four, so near wins and its path is D followed by near.
        PathFinder.PathResult? result = PathFinder.FindNearestGoalPath(A, Grid(), [far, near]);
        Assert.Equal(near, result!.Value.Goal);
        Assert.Equal([D, near], result.Value.Path);
        Position2 right = new(2, 0, 0);
        // right and near are both two steps away, so whichever is listed first wins; no goals or
        // unreachable goals give null.
        Assert.Equal(right, PathFinder.FindNearestGoalPath(A, Grid(), [right, near])!.Value.Goal);
        Assert.Equal(near, PathFinder.FindNearestGoalPath(A, Grid(), [near, right])!.Value.Goal);
        Assert.Null(PathFinder.FindNearestGoalPath(A, Grid(), []));
        Assert.Null(PathFinder.FindNearestGoalPath(A, Grid(B, D), [far]));
    }
}
