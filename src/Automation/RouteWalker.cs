/*
 * Drives a character along a stored waypoint route by posting one-tile step keys to a target
 * window and checking screen captures to confirm each step. Each outer pass reads shared state
 * under _state.Sync and stops the script on a missing window, an empty route or an offset that is
 * not one tile. It waits in 20 ms slices while passive tracking, a creature pause or input
 * suspension holds. A step takes features from one frame, posts the key, then polls new frames
 * through MeasureStep until progress reaches tolerance, a timeout fires, or a stall is retried or
 * dropped. RouteStepInFlight is set and cleared only under _state.Sync, and the player tile
 * changes only when a step resolves.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using App;
using App.Automation;
using Localization;

namespace Automation
{
    internal sealed partial class RouteWalker : IDisposable
    {
        /// <summary>
        /// Runs until cancellation, until ScriptRunning is false, or until StopScript is called.
        /// Cancellation during any Task.Delay throws OperationCanceledException, which the first
        /// catch swallows so the loop ends quietly.
        /// </summary>
        private async Task RunRouteLoopAsync(CancellationToken token)
        {
            // The three stuck values live across outer passes and count consecutive timeouts at
            // one waypoint in one direction; an index of -1 means no timeout is being counted.
            int stuckWaypointIndex = -1;
            int stuckDirection = 0;
            int stuckCount = 0;
            try
            {
                while (!token.IsCancellationRequested)
                {
                    bool running;
                    bool pausedByCreature;
                    bool inputSuspended;
                    nint targetHwnd;
                    int waypointCount;
                    // The shared fields are copied in one lock hold so that the checks below work
                    // on a consistent snapshot.
                    lock (_state.Sync)
                    {
                        running = _state.ScriptRunning;
                        pausedByCreature = _state.CavebotPausedByCreature;
                        inputSuspended = AutomationInputSuspendedLocked;
                        targetHwnd = _state.TargetHwnd;
                        waypointCount = _state.Waypoints.Count;
                    }

                    if (!running)
                    {
                        return;
                    }
                    // A zero handle, or one that ProcessLookup no longer reports as a window,
                    // stops the script rather than sending input to nothing.
                    if (targetHwnd == 0 || !ProcessLookup.IsWindow(targetHwnd))
                    {
                        StopScript(StringTable.Oq());
                        return;
                    }
                    if (waypointCount == 0)
                    {
                        StopScript(StringTable.OR());
                        return;
                    }

                    // Handled or Pending from passive tracking gives this pass to the tracker, and
                    // the route waits 20 ms before checking again.
                    PathResult passive = UpdatePassiveTracking(targetHwnd);
                    if (passive == PathResult.Handled || passive == PathResult.Pending)
                    {
                        await Task.Delay(20, token);
                        continue;
                    }

                    // The pause flags are read again because passive tracking ran since the first
                    // snapshot.
                    lock (_state.Sync)
                    {
                        pausedByCreature = _state.CavebotPausedByCreature;
                        inputSuspended = AutomationInputSuspendedLocked;
                    }
                    if (pausedByCreature)
                    {
                        await Task.Delay(20, token);
                        continue;
                    }
                    if (inputSuspended)
                    {
                        await Task.Delay(20, token);
                        continue;
                    }

                    // When TryGetPlayerOffset yields a move, it is sent through SendMoveInputAsync
                    // instead of a route step; a false result adds a 140 ms back-off before the
                    // next pass.
                    if (TryGetPlayerOffset(out int stepX, out int stepY, out int resumeIndex, out int resumeDirection))
                    {
                        if (!await SendMoveInputAsync(targetHwnd, stepX, stepY, resumeIndex, resumeDirection, token))
                        {
                            await Task.Delay(140, token);
                        }
                        continue;
                    }

                    int dx;
                    int dy;
                    int waypointIndex;
                    int tileWidth;
                    int tileHeight;
                    lock (_state.Sync)
                    {
                        (dx, dy, waypointIndex) = GetCurrentWaypoint();
                        tileWidth = _state.Calibration.TileWidth;
                        tileHeight = _state.Calibration.TileHeight;
                    }

                    // A zero offset means the player already stands on the current waypoint, so
                    // the index moves by RouteDirection through WrapIndex without any key being
                    // posted. ScriptRunning is checked again under the lock so a stop that came in
                    // meanwhile is not overwritten.
                    if (dx == 0 && dy == 0)
                    {
                        lock (_state.Sync)
                        {
                            if (!_state.ScriptRunning)
                            {
                                return;
                            }
                            _state.CurrentWaypointIndex = WrapIndex(waypointIndex + _state.RouteDirection, waypointCount);
                        }
                        _overlayChanged();
                        continue;
                    }

                    // Only single-tile steps are walked: (1,0) or (0,-1) pass, while (1,1) or
                    // (2,0) give a sum of 2 and stop the script. This also means only one of dx
                    // and dy is nonzero below.
                    if (Math.Abs(dx) + Math.Abs(dy) != 1)
                    {
                        StopScript(StringTable.Or());
                        return;
                    }

                    using (ScreenCapture frame = _capture.Capture(targetHwnd))
                    {
                        if (frame == null)
                        {
                            StopScript(StringTable.OS());
                            return;
                        }

                        List<Feature> features = FindFeatures(frame);
                        // The features taken here from the pre-step frame are what MeasureStep
                        // compares later frames against; fewer than 50 stops the script.
                        if (features.Count < 50)
                        {
                            StopScript(StringTable.OS());
                            return;
                        }

                        lock (_state.Sync)
                        {
                            if (AutomationInputSuspendedLocked)
                            {
                                continue;
                            }
                        }
                        // The second lock checks both pause sources and sets RouteStepInFlight in
                        // the same hold, so no pause can begin between the check and the flag
                        // being set. Either continue leaves the using block, which disposes the
                        // frame.
                        lock (_state.Sync)
                        {
                            if (_state.CavebotPausedByCreature || AutomationInputSuspendedLocked)
                            {
                                continue;
                            }
                            _state.RouteStepInFlight = true;
                        }

                        if (!PostStepKey(dx, dy))
                        {
                            StopScript(StringTable.Os());
                            return;
                        }

                        long startTick = Environment.TickCount64;
                        int delay = Math.Max(0, _delayProvider());
                        // The timeout is half the provider delay, rounded, then clamped to
                        // 180..400 ms. For example 300 gives 150, raised to 180; 600 gives 300;
                        // 1000 gives 500, lowered to 400. A negative delay becomes 0 and so 180.
                        int timeoutMs = Math.Clamp((int)Math.Round(delay * 0.5), 180, 400);
                        // The step length in pixels is the tile width for a horizontal step and
                        // the tile height for a vertical one.
                        int stepPixels = dx != 0 ? tileWidth : tileHeight;
                        double progress = 0d;
                        int correctionX = 0;
                        int correctionY = 0;
                        bool completed = false;
                        long lastProgressTick = startTick;
                        double startPxX;
                        double startPxY;
                        lock (_state.Sync)
                        {
                            // The overlay pixel position at the start of the step is the base to
                            // which later interpolation and the final snap add their offsets.
                            _state.RouteStepInFlight = true;
                            startPxX = _state.OverlayPlayerPxX;
                            startPxY = _state.OverlayPlayerPxY;
                        }

                        _ui(
                            $"{StringTable.FN()}{DirectionText()}{StringTable.OT()}{waypointIndex + 1}",
                            $"{StringTable.Ot()}{OffsetArrows(dx, dy)}{StringTable.OU()}{stepPixels}{StringTable.Ou()}");

                        bool timedOut = false;
                        bool arrived = false;
                        bool retried = false;
                        bool dropped = false;
                        int startWaypoint = waypointIndex;
                        int startDirection;
                        lock (_state.Sync)
                        {
                            startDirection = _state.RouteDirection;
                        }
                        string status = StringTable.k();

                        // Polls a fresh capture about every 20 ms. Each exit sets at most one of
                        // arrived, timedOut and dropped, and a break from the tolerance branch
                        // leaves all three false.
                        while (!token.IsCancellationRequested)
                        {
                            await Task.Delay(20, token);
                            using (ScreenCapture stepFrame = _capture.Capture(targetHwnd))
                            {
                                if (stepFrame == null)
                                {
                                    StopScript(StringTable.OV());
                                    return;
                                }

                                // The first nonzero shift that MeasureStep reports is kept as a
                                // one-tile correction; once set, later shifts are ignored because
                                // the correction is no longer zero.
                                var (match, shiftX, shiftY) = MeasureStep(features, stepFrame, dx, dy, progress, stepPixels, tileWidth, tileHeight, correctionX, correctionY);
                                if (correctionX == 0 && correctionY == 0 && (shiftX != 0 || shiftY != 0))
                                {
                                    correctionX = shiftX;
                                    correctionY = shiftY;
                                    _ui(
                                        $"{StringTable.FN()}{DirectionText()}{StringTable.Ov()}{waypointIndex + 1}",
                                        $"{StringTable.OW()}{OffsetArrows(correctionX, correctionY)}{StringTable.Ow()}{OffsetArrows(dx, dy)}{StringTable.OX()}");
                                }

                                long now = Environment.TickCount64;
                                long elapsed = now - startTick;
                                // Progress only grows: invalid or smaller measurements are
                                // ignored, and lastProgressTick records the time of the last
                                // increase for stall detection.
                                if (match.Valid && match.Progress > progress)
                                {
                                    progress = match.Progress;
                                    lastProgressTick = now;
                                }

                                // Until progress reaches 1 the loop only checks the timeout and
                                // reports, then continues, so the overlay update and tolerance
                                // check below run only after completed is set. Once completed, the
                                // timeout no longer applies.
                                if (!completed)
                                {
                                    if (progress >= 1d)
                                    {
                                        completed = true;
                                    }
                                    else
                                    {
                                        if (elapsed >= timeoutMs)
                                        {
                                            // A timeout after a correction was found counts as
                                            // reaching the corrected tile: only the correction is
                                            // added to the player tile, not the step. For example
                                            // a correction of (0,-1) with PlayerTileY 10 and tile
                                            // height 32 gives tile 9 and overlay Y 288.
                                            if (correctionX != 0 || correctionY != 0)
                                            {
                                                lock (_state.Sync)
                                                {
                                                    _state.PlayerTileX += correctionX;
                                                    _state.PlayerTileY += correctionY;
                                                    _state.OverlayPlayerPxX = (double)_state.PlayerTileX * tileWidth;
                                                    _state.OverlayPlayerPxY = (double)_state.PlayerTileY * tileHeight;
                                                    _state.RouteStepInFlight = false;
                                                }
                                                KeepSettledView(stepFrame);
                                                _overlayChanged();
                                                arrived = true;
                                                break;
                                            }

                                            // Without a correction the timeout is recorded with
                                            // its limit in status for the stuck handling after the
                                            // loop.
                                            timedOut = true;
                                            status = $"{StringTable.Ox()}{timeoutMs}{StringTable.OY()}";
                                            break;
                                        }

                                        _ui(
                                            $"{StringTable.Oy()}{waypointIndex + 1}",
                                            $"{StringTable.OZ()}{progress.ToString(StringTable.gA())}{StringTable.CG()}{stepPixels.ToString(StringTable.Ft())}{StringTable.Oz()}{elapsed}{StringTable.CG()}{timeoutMs}{StringTable.OY()}");
                                        continue;
                                    }
                                }

                                // The overlay moves by the measured progress, capped at the step
                                // length. For example a start X of 320, no correction, dx 1 and
                                // progress 12 place the overlay at 332.
                                double shown = Math.Min(progress, stepPixels);
                                lock (_state.Sync)
                                {
                                    _state.OverlayPlayerPxX = startPxX + correctionX * tileWidth + dx * shown;
                                    _state.OverlayPlayerPxY = startPxY + correctionY * tileHeight + dy * shown;
                                }
                                _overlayChanged();

                                long sinceProgress = now - lastProgressTick;
                                _ui(
                                    $"{StringTable.FN()}{DirectionText()}{StringTable.oA()}{waypointIndex + 1}",
                                    $"{StringTable.OZ()}{shown.ToString(StringTable.gA())}{StringTable.CG()}{stepPixels.ToString(StringTable.Ft())}{StringTable.Oz()}{elapsed}{StringTable.OY()}");

                                // On success the tile moves by the step plus any correction, and
                                // the stuck counters reset. Breaking out with arrived, timedOut
                                // and dropped false falls through to the waypoint advance after
                                // the loop.
                                if (IsWithinTolerance(progress, stepPixels))
                                {
                                    lock (_state.Sync)
                                    {
                                        // The overlay snaps to the full step, so a start X of 320
                                        // with dx -1 and a tile width of 32 gives 288, and
                                        // PlayerTileX drops by one plus any correction.
                                        _state.OverlayPlayerPxX = startPxX + correctionX * tileWidth + dx * stepPixels;
                                        _state.OverlayPlayerPxY = startPxY + correctionY * tileHeight + dy * stepPixels;
                                        _state.PlayerTileX += dx + correctionX;
                                        _state.PlayerTileY += dy + correctionY;
                                        _state.RouteStepInFlight = false;
                                    }
                                    stuckWaypointIndex = -1;
                                    stuckDirection = 0;
                                    stuckCount = 0;
                                    KeepSettledView(stepFrame);
                                    _overlayChanged();
                                    break;
                                }

                                // When ShouldResumeTracking returns false the step keeps polling,
                                // and retried is reset so a later stall waits again before posting
                                // another key.
                                if (!ShouldResumeTracking(completed, progress, stepPixels, sinceProgress))
                                {
                                    retried = false;
                                    continue;
                                }

                                // On the first stall the loop reports how long progress has
                                // stopped, waits one second and polls again before doing anything
                                // else.
                                if (!retried)
                                {
                                    _ui(
                                        $"{StringTable.oa()}{startWaypoint + 1}",
                                        $"{StringTable.oB()}{sinceProgress}{StringTable.ob()}");
                                    await Task.Delay(1000, token);
                                    retried = true;
                                    continue;
                                }

                                // The step is dropped if a pause began or the waypoint index or
                                // direction changed since it started, and the outer loop measures
                                // again. RouteStepInFlight is cleared in the same lock that makes
                                // this decision.
                                bool abandon;
                                lock (_state.Sync)
                                {
                                    abandon = AutomationInputSuspendedLocked
                                        || _state.CavebotPausedByCreature
                                        || _state.CurrentWaypointIndex != startWaypoint
                                        || _state.RouteDirection != startDirection;
                                    _state.RouteStepInFlight = !abandon;
                                }
                                if (abandon)
                                {
                                    dropped = true;
                                    break;
                                }

                                // On a second stall the step key is posted again; if posting fails
                                // the script stops.
                                if (!PostStepKey(dx, dy))
                                {
                                    StopScript(StringTable.oC());
                                    return;
                                }

                                retried = false;
                                // Resetting lastProgressTick starts the stall timer over for the
                                // repeated key.
                                lastProgressTick = Environment.TickCount64;
                                _ui(
                                    $"{StringTable.oc()}{startWaypoint + 1}",
                                    $"{StringTable.oD()}{progress.ToString(StringTable.gA())}{StringTable.CG()}{stepPixels}{StringTable.Ou()}");
                            }
                        }

                        // The inner loop can also end on cancellation without a throw, so the
                        // waypoint is not advanced in that case.
                        if (token.IsCancellationRequested)
                        {
                            return;
                        }

                        // A dropped step leaves the waypoint and tile unchanged, and
                        // RouteStepInFlight was already cleared in the abandon lock.
                        if (dropped)
                        {
                            continue;
                        }

                        // After a corrected arrival the outer loop measures the offset again from
                        // the new tile instead of advancing the waypoint.
                        if (arrived)
                        {
                            stuckWaypointIndex = -1;
                            stuckDirection = 0;
                            stuckCount = 0;
                            _ui(StringTable.od(), $"{StringTable.oE()}{waypointIndex + 1}{StringTable.oe()}");
                            continue;
                        }

                        // Timeouts are counted per waypoint and direction. The first timeout at a
                        // given pair waits 80 ms and retries; a second one in a row resets the
                        // counters, waits one second, reports and retries again without advancing.
                        if (timedOut)
                        {
                            int direction;
                            lock (_state.Sync)
                            {
                                _state.RouteStepInFlight = false;
                                direction = _state.RouteDirection;
                            }

                            // A success or a corrected arrival resets the counters, so only
                            // back-to-back timeouts at the same waypoint and direction add up.
                            if (stuckWaypointIndex == waypointIndex && stuckDirection == direction)
                            {
                                stuckCount++;
                            }
                            else
                            {
                                stuckWaypointIndex = waypointIndex;
                                stuckDirection = direction;
                                stuckCount = 1;
                            }

                            if (stuckCount < 2)
                            {
                                _overlayChanged();
                                _ui($"{StringTable.oF()}{waypointIndex + 1}", status + StringTable.of());
                                await Task.Delay(80, token);
                                continue;
                            }

                            stuckWaypointIndex = -1;
                            stuckDirection = 0;
                            stuckCount = 0;
                            _overlayChanged();
                            await Task.Delay(1000, token);
                            _ui(
                                StringTable.Ok(),
                                $"{status}{StringTable.oG()}{waypointIndex + 1}{StringTable.og()}{OffsetArrows(dx, dy)}");
                            continue;
                        }

                        // Reached only through the tolerance break. The index advances from the
                        // current CurrentWaypointIndex and RouteDirection in state rather than
                        // from the waypointIndex snapshot.
                        lock (_state.Sync)
                        {
                            _state.RouteStepInFlight = false;
                            _state.CurrentWaypointIndex = WrapIndex(_state.CurrentWaypointIndex + _state.RouteDirection, _state.Waypoints.Count);
                        }
                        _overlayChanged();
                        _ui(
                            $"{StringTable.FN()}{DirectionText()}{StringTable.oH()}{waypointIndex + 1}{StringTable.oh()}",
                            $"{StringTable.oI()}{waypointIndex + 1}{StringTable.oi()}{_state.CurrentWaypointIndex + 1}{StringTable.CN()}{DirectionText()}");
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Any other exception stops the script with the exception message appended.
                StopScript(StringTable.oJ() + ex.Message);
            }
        }
    }
}
