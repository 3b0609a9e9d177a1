using System;
using System.Collections.Generic;
using App.Automation;

namespace Automation
{
    internal sealed partial class RouteWalker
    {
        /// <summary>
        /// Features are looked for on a grid this many pixels apart.
        /// </summary>
        private const int FeatureGrid = 4;

        /// <summary>
        /// A grid point is a feature when its brightness differs by this much from the next grid
        /// point to its right or below, so an edge anywhere between them is found.
        /// </summary>
        private const int EdgeContrast = 24;

        private const int MaximumFeatures = 800;

        /// <summary>
        /// A feature is found again where the brightness lies within this much of its own.
        /// </summary>
        private const int LumaTolerance = 12;

        /// <summary>
        /// The share of features that must be found again for a match to count.
        /// </summary>
        private const double MatchThreshold = 0.8;

        /// <summary>
        /// A drift must match this much better than the plain step to be believed.
        /// </summary>
        private const double DriftMargin = 0.1;

        internal readonly record struct Feature(int X, int Y, int Luma);

        /// <summary>
        /// Progress is how many pixels of the step the view has scrolled; Score is the share of
        /// features found again there.
        /// </summary>
        internal readonly record struct Match(bool Valid, double Progress, double Score);

        /// <summary>
        /// The frame's high-contrast grid points, thinned evenly to at most MaximumFeatures.
        /// </summary>
        internal static List<Feature> FindFeatures(ScreenCapture frame)
        {
            List<Feature> features = [];
            for (int y = 0; y + FeatureGrid < frame.Height; y += FeatureGrid)
            {
                for (int x = 0; x + FeatureGrid < frame.Width; x += FeatureGrid)
                {
                    int luma = Luma(frame.GetPixel(x, y));
                    if (Math.Abs(luma - Luma(frame.GetPixel(x + FeatureGrid, y))) >= EdgeContrast
                        || Math.Abs(luma - Luma(frame.GetPixel(x, y + FeatureGrid))) >= EdgeContrast)
                    {
                        features.Add(new Feature(x, y, luma));
                    }
                }
            }
            if (features.Count <= MaximumFeatures)
            {
                return features;
            }
            List<Feature> thinned = new(MaximumFeatures);
            for (int i = 0; i < MaximumFeatures; i++)
            {
                thinned.Add(features[(int)((long)i * features.Count / MaximumFeatures)]);
            }
            return thinned;
        }

        /// <summary>
        /// Measures a one-tile step (dx, dy) in a new frame against the features of the frame
        /// taken before it. Walking scrolls the view against the step, so a feature comes back at
        /// its place less the progress along the step and less any whole-tile correction. Progress
        /// is searched from the progress already made up to the full step. While no correction is
        /// known, a one-tile drift in any direction is tried too, and a clearly better drift match
        /// is returned with its shift.
        /// </summary>
        internal static (Match, int, int) MeasureStep(List<Feature> features, ScreenCapture frame, int dx, int dy, double progress, int stepPixels, int tileWidth, int tileHeight, int correctionX, int correctionY)
        {
            Match best = Search(features, frame, dx, dy, progress, stepPixels, correctionX * tileWidth, correctionY * tileHeight);
            int shiftX = 0;
            int shiftY = 0;
            if (correctionX == 0 && correctionY == 0)
            {
                double plainScore = best.Score;
                for (int sy = -1; sy <= 1; sy++)
                {
                    for (int sx = -1; sx <= 1; sx++)
                    {
                        if (sx == 0 && sy == 0)
                        {
                            continue;
                        }
                        Match drift = Search(features, frame, dx, dy, progress, stepPixels, sx * tileWidth, sy * tileHeight);
                        if (drift.Valid && drift.Score > plainScore + DriftMargin && drift.Score > best.Score)
                        {
                            best = drift;
                            shiftX = sx;
                            shiftY = sy;
                        }
                    }
                }
            }
            return (best, shiftX, shiftY);
        }

        /// <summary>
        /// Keeps the frame's features as the settled view that passive tracking compares against.
        /// </summary>
        private void KeepSettledView(ScreenCapture frame)
        {
            List<Feature> features = FindFeatures(frame);
            lock (_state.Sync)
            {
                _state.Reference = features;
            }
        }

        /// <summary>
        /// Finds the whole-tile shift between a settled view and a new frame, allowing the few
        /// pixels a step may stop short of its tile. Not settled when no shift matches, as while
        /// the view is still scrolling.
        /// </summary>
        internal static (bool, int, int) FindViewShift(List<Feature> reference, ScreenCapture frame, int tileWidth, int tileHeight)
        {
            int slackX = (int)Math.Max(2d, tileWidth * 0.1);
            int slackY = (int)Math.Max(2d, tileHeight * 0.1);
            double bestScore = 0;
            int shiftX = 0;
            int shiftY = 0;
            for (int sy = -1; sy <= 1; sy++)
            {
                for (int sx = -1; sx <= 1; sx++)
                {
                    for (int jy = -slackY; jy <= slackY; jy++)
                    {
                        for (int jx = -slackX; jx <= slackX; jx++)
                        {
                            double score = Score(reference, frame, (sx * tileWidth) + jx, (sy * tileHeight) + jy);
                            if (score > bestScore)
                            {
                                bestScore = score;
                                shiftX = sx;
                                shiftY = sy;
                            }
                        }
                    }
                }
            }
            return bestScore >= MatchThreshold ? (true, shiftX, shiftY) : (false, 0, 0);
        }

        private static Match Search(List<Feature> features, ScreenCapture frame, int dx, int dy, double progress, int stepPixels, int baseX, int baseY)
        {
            double bestScore = -1;
            int bestProgress = 0;
            for (int p = Math.Max(0, (int)progress); p <= stepPixels; p++)
            {
                double score = Score(features, frame, baseX + (dx * p), baseY + (dy * p));
                if (score > bestScore)
                {
                    bestScore = score;
                    bestProgress = p;
                }
            }
            return new Match(bestScore >= MatchThreshold, bestProgress, Math.Max(0, bestScore));
        }

        /// <summary>
        /// The share of features found again with the view moved by (offsetX, offsetY). Features
        /// that move out of the frame are not counted; fewer than half left in it scores 0.
        /// </summary>
        private static double Score(List<Feature> features, ScreenCapture frame, int offsetX, int offsetY)
        {
            int inside = 0;
            int found = 0;
            foreach (Feature feature in features)
            {
                int x = feature.X - offsetX;
                int y = feature.Y - offsetY;
                if (x < 0 || y < 0 || x >= frame.Width || y >= frame.Height)
                {
                    continue;
                }
                inside++;
                if (Math.Abs(Luma(frame.GetPixel(x, y)) - feature.Luma) <= LumaTolerance)
                {
                    found++;
                }
            }
            return inside * 2 < features.Count || inside == 0 ? 0 : (double)found / inside;
        }

        private static int Luma(int argb)
        {
            return ((((argb >> 16) & 255) * 299) + (((argb >> 8) & 255) * 587) + ((argb & 255) * 114)) / 1000;
        }
    }
}
