/*
 * Describes a frame bounded by a polygon of horizontal/vertical angle vertices. The VertexList
 * setter runs the base checks on each vertex and each successive pair, then checks the overall
 * horizontal extent, before it replaces the stored array; the getter hands out a copy.
 * BoundingFrame derives an enclosing rectangle from the vertex extremes. It widens the rectangle
 * to the full turn when the outline winds around a pole and switches to a complementary rectangle
 * when the horizontal extent passes π. The spans read from that rectangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Implementation of an <c>IFramePolygonal</c> object.
    /// See <c>IFrame</c> and <c>IFramePolygonal</c> for details of the functionality.
    /// </summary>
    public class FramePolygonal : FrameBase, IFramePolygonal
    {
        /// <summary>
        /// Holds three default vertices until VertexList is set; the array is replaced as a whole
        /// and never edited in place.
        /// </summary>
        private HaVaAngles[] _vertexList;

        public FramePolygonal(double verticalLimitMin, double verticalLimitMax)
            : base(verticalLimitMin, verticalLimitMax)
        {
            _vertexList = new HaVaAngles[3];
        }

        #region IFrame Implementation
        /// <summary>
        /// Gets the Polygon Shape
        /// </summary>
        public FrameType FrameType
        {
            get
            {
                return FrameType.Polygonal;
            }
        }

        #endregion

        #region IFramePolygonalImplementation
        /// <summary>
        /// Gets or sets the vertex list of the frame.
        /// </summary>
        /// <remarks>
        /// There is no guarantee that the vertices are in order. Should not be used in conjunction of <c>Vertex</c>.
        /// </remarks>
        public ICollection<HaVaAngles> VertexList
        {
            get
            {
                // HaVaAngles is a struct, so the cloned array is an independent copy and changes
                // to it do not reach the frame. The returned collection is a fixed-size array, so
                // adding to it fails.
                return (ICollection<HaVaAngles>) _vertexList.Clone();
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                
                if (value.Count < 3)
                {
                    throw new ArgumentException("A polygon frame should consist of at least 3 vertices");
                }

                // v0 holds the previous vertex. On the first pass v0 is null, so the vertex is
                // compared with itself and passes; each later vertex is compared with the one
                // before it.
                HaVaAngles? v0 = null;
                foreach (var v in value)
                {
                    EnsureVertexIsValid(v);
                    var refV = v0 ?? v;
                    EnsureSuccessiveVerticesAreValid(v, refV);
                    v0 = v;

                }

                double haMin;
                double vaMin; 
                double haMax; 
                double vaMax; 

                ComputeLimits(value, out haMin, out vaMin, out haMax, out vaMax);

                // The pairwise check limits each edge to 2π, but the extremes across all vertices
                // can drift further. For example, 0.5, 4.0, 7.0 passes pairwise but gives an
                // extent of 6.5 and fails here.
                if((haMax - haMin) > 2*Math.PI)
                {
                    throw new ArgumentOutOfRangeException("value", "Horizontal span is bigger than 2Pi.");
                }

                // The new array is written only after every check passes, so a rejected list
                // leaves the previous vertices in place.
                _vertexList = new HaVaAngles[value.Count];
                value.CopyTo(_vertexList, 0);
            }
        }

        public IFrameRectangular BoundingFrame
        {
            get
            {
                if (_vertexList.Length == 0)
                {
                    return null;
                }

                double haMin;
                double vaMin; 
                double haMax; 
                double vaMax;

                ComputeLimits(_vertexList, out haMin, out vaMin, out haMax, out vaMax);

                // When the outline winds around the pole, the rectangle covers the full circle and
                // extends to VerticalLimitMin (zenith side) or VerticalLimitMax (nadir side).
                if (IsZenithOrNadirIncluded(_vertexList))
                {
                    haMin = 0;
                    haMax = 2*Math.PI;
                    // A sum of at most π means the middle of the vertical extent lies at or above
                    // π/2, on the zenith side. For example, 0.4 and 1.0 sum to 1.4, so vaMin
                    // becomes VerticalLimitMin.
                    if (vaMin + vaMax <= Math.PI)
                    {
                        vaMin = VerticalLimitMin;
                    }
                    else
                    {
                        vaMax = VerticalLimitMax;
                    }
                }

                // When every vertex lies beyond one full turn, both bounds shift down by 2π; for
                // example, 7.0 and 7.5 become about 0.717 and 1.217.
                if (haMin > 2*Math.PI)
                {
                    haMin = haMin - 2*Math.PI;
                    haMax = haMax - 2*Math.PI;
                }

                // An extent over π is rearranged into the bounds of the arc that wraps through 0.
                bool computeComplementary = (haMax - haMin) > Math.PI;

                //Complementary case : we swap bound so that we have haVaBoundMin < haVaBoundMax
                if (computeComplementary)
                {
                    double tempVal;//Swapping haVaBoundMin and haVaBoundMax
                    // Example: haMin 0.5 and haMax 5.5. Here haMax − 2π ≈ −0.783 < 0, so the
                    // bounds become 5.5 and 0.5 + 2π ≈ 6.783, an arc of about 1.283 across 0.
                    if(((haMax-2*Math.PI) < 0))//case where haVaBoundMin = haVaBoundMax mod 2Pi
                    {
                        tempVal = haMax;
                        haMax = haMin + 2*Math.PI;
                        haMin = tempVal; 
                    }
                    else//case where haVaBoundMax = haVaBoundMin mod 2Pi 
                    {
                        // Example: haMin 1.0 and haMax 7.0. Here haMax − 2π ≈ 0.717, which is not
                        // negative, so the bounds become 0.717 and 1.0.
                        tempVal = haMin;
                        haMin = haMax - 2 * Math.PI;
                        haMax = tempVal; 
                    }
                   
                }

                IFrameRectangular boundingFrame = computeComplementary ? new FrameRectangularComplementary(this) : new FrameRectangular(this);

                boundingFrame.SetOppositeCorners(new HaVaAngles(haMin, vaMin), new HaVaAngles(haMax, vaMax));
                
                

                return boundingFrame;
            }
        }

        public double HorizontalSpan
        {
            get
            {
                // Rebuilds the bounding rectangle, including the pole and wrap handling, on every
                // read.
                return BoundingFrame.HorizontalSpan;
            }
        }

        public double VerticalSpan
        {
            get
            {
                return BoundingFrame.VerticalSpan;
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="other">The specified <see cref="T:System.Object"/> to compare to this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="T:System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(IFrame other)
        {
            if (!base.Equals(other))
            {
                return false;
            }

            if (FrameType != other.FrameType)
            {
                return false;
            }

            var otherFrame = other as FramePolygonal;
            if (otherFrame == null)
            {
                return false;
            }

            if (otherFrame.VertexList.Count != _vertexList.Length)
            {
                return false;
            }

            // Vertices are compared pairwise in stored order, so the same polygon listed from a
            // different starting vertex or in the other direction is unequal. The counts already
            // match, so both enumerators end together.
            var first = _vertexList.GetEnumerator();
            var second = otherFrame.VertexList.GetEnumerator();
            while (first.MoveNext() && second.MoveNext())
            {
                if (!first.Current.Equals(second.Current))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Private Helpers

        private static void ComputeLimits(IEnumerable<HaVaAngles> vertexList, out double haMin, out double vaMin, out double haMax, out double vaMax)
        {
            // The seeds are the far ends of the ranges that EnsureVertexIsValid allows, so the
            // first vertex replaces them. An empty list returns the seeds unchanged, with haMin
            // above haMax.
            haMin = 4*Math.PI;
            haMax = 0;
            vaMin = Math.PI;
            vaMax = 0;
            foreach (var v in vertexList)
            {
                if (v.HorizontalAngle < haMin)
                {
                    haMin = v.HorizontalAngle;
                }
                if (v.VerticalAngle < vaMin)
                {
                    vaMin = v.VerticalAngle;
                }
                if (v.HorizontalAngle > haMax)
                {
                    haMax = v.HorizontalAngle;
                }
                if (v.VerticalAngle > vaMax)
                {
                    vaMax = v.VerticalAngle;
                }
            }
        }

        private static bool IsZenithOrNadirIncluded(IEnumerable<HaVaAngles> vertexList)
        {
            // Sums each step between successive horizontal angles, which telescopes to last minus
            // first. For example, 0.5, 3.0, 4.5 gives 4.0 and returns true, while 0.5, 3.0, 0.8
            // gives 0.3 and returns false.
            double prevValue = 0.0;
            double move = 0.0;
            bool firstRun = true;
            foreach (var vertex in vertexList)
            {
                if (firstRun)
                {
                    prevValue = vertex.HorizontalAngle;
                    firstRun = false;
                }
                else
                {
                    move = move + (vertex.HorizontalAngle - prevValue);
                    prevValue = vertex.HorizontalAngle;
                }
            }
            return (Math.Abs(move) > Math.PI);
        }
        #endregion
    }
}
