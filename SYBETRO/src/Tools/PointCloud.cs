/*
 * Finds nearest points in comma-separated point files: either the closest pair between two files,
 * or the point in one file closest to a line. The public overloads take file paths, read them
 * through LoadPoints and pass the lists to private overloads that search by brute force. Both
 * searches throw on an empty list and return the winning points through out parameters.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;
using NotNullAttribute = SYBETRO.Tools.Properties.NotNullAttribute;

namespace SYBETRO.Tools
{
    public static class PointCloud
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        public static double CalcMinDistance(string fileA, string fileB, out Vec3D minPointA, out Vec3D minPointB)
        {
            var pointsA = LoadPoints(fileA);
            var pointsB = LoadPoints(fileB);
            return CalcMinDistance(pointsA, pointsB, out minPointA, out minPointB);
        }

        /// <summary>
        /// Keeps lines with exactly three comma-separated fields that Vec3D.TryParse accepts; bad
        /// triples and other lines that are not blank and do not start with "#" are logged and
        /// skipped, so the list may be shorter than the file or empty.
        /// </summary>
        private static List<Vec3D> LoadPoints(string objectName)
        {
            var points     = new List<Vec3D>();
            var valueLine  = new Vec3D();
            var currValues = new string[3];
            foreach (var line in File.ReadLines(objectName))
            {
                currValues = line.Split(new[] { ',' });
                if (currValues.Length == 3)
                {
                    if (Vec3D.TryParse(currValues[0], currValues[1], currValues[2], ref valueLine))
                    {
                        points.Add(valueLine);
                    }
                    else
                    {
                        Log.Error("Unable to Parse Line:" + line, nameof(LoadPoints));
                    }
                }
                else if (!string.IsNullOrWhiteSpace(line) && !line.StartsWith("#"))
                {
                    Log.Error("Unexpected values in Line: " + line, nameof(LoadPoints));
                }
            }
            return points;
        }

        /// <summary>
        /// Compares every point of A with every point of B, so files of 1000 and 2000 points take
        /// two million distance calls; on equal distances the first pair found is kept because the
        /// test is strict.
        /// </summary>
        private static double CalcMinDistance(List<Vec3D> pointsA, List<Vec3D> pointsB, out Vec3D minPointA, out Vec3D minPointB)
        {
            if ((pointsA.Count == 0) | (pointsB.Count == 0))
            {
                throw new System.Exception("Unable to calculate distance because one List is empty");
            }

            // Starting at MaxValue lets the first finite distance win; the out points are preset
            // to the first elements so they are assigned even if no distance falls below MaxValue.
            var minDist = double.MaxValue;
            minPointA = pointsA.First();
            minPointB = pointsB.First();
            foreach (var vecA in pointsA)
            {
                foreach (var vecB in pointsB)
                {
                    var dist = vecA.Distance(vecB);
                    if (dist < minDist)
                    {
                        minDist = dist;

                        minPointA = vecA;
                        minPointB = vecB;
                    }
                }
            }

            return minDist;
        }

        public static double CalcMinDistance(string pointsFilePath, Vec3D begin, Vec3D dir, out Vec3D minDistPoint)
        {
            return CalcMinDistance(LoadPoints(pointsFilePath), begin, dir, out minDistPoint);
        }

        /// <summary>
        /// minDistPoint starts as Vec3D.UNDEFINED and is replaced by each point that beats the
        /// current minimum, the first such point winning ties.
        /// </summary>
        private static double CalcMinDistance(ICollection<Vec3D> points, [NotNull] Vec3D begin, [NotNull] Vec3D dir, out Vec3D minDistPoint)
        {
            var minDist = double.MaxValue;
            minDistPoint = new Vec3D(Vec3D.UNDEFINED);
            if (points.Count == 0)
            {
                throw new System.Exception("Unable to calculate distance because List is empty");
            }

            // Emptiness is checked first, so an empty file combined with an undefined line reports
            // the empty list.
            if (begin.Equals(Vec3D.UNDEFINED) || !Vec3D.IsProperDirection(dir))
            {
                throw new System.ArgumentException("Unable to calculate distance because line is not defined");
            }
            foreach (var vec in points)
            {
                var dist = vec.DistanceToLine(begin, dir);
                if (dist < minDist)
                {
                    minDist = dist;
                    minDistPoint = vec;
                }
            }

            return minDist;
        }
    }
}
