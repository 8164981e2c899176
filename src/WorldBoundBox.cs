using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	///Structure that stores a world axis-aligned bounding box, whose edges are parallel to the axes.<br>
	///
	///Axes direction is right-handed. The X axis is directed to the East, the Y axis is directed to the North, the Z axis is directed upward.<br>
	///
	///Three-dimensional box is defined by coordinates of two of its opposite corners - the minimum and maximum corners.<br>
	///
	///The main properties of world axis-aligned bounding box are listed in the table below.<br>
	///
	///<i><b>Main properties of world axis-aligned bounding box and methods of obtaining them</b></i><br>
	///<table>
	/// <tr> <th> Property														</th> <th> Method of getting values																								</th> </tr>
	/// <tr> <td>														 			</td> <td> 																														</td> </tr>
	/// <tr> <td> World bounding box is valid									</td> <td> Use the Valid property to check whether world bounding box is valid. The property returns true by default (if world bounding boxis valid), and false otherwise.											</td> </tr>
	/// <tr> <td> World bounding box contains a certain point					</td> <td> Use the Inside method of world axis-aligned bounding box indicating the checked point as a 3-component vector argument. The method returns true if world bounding box contains the indicated point (only if the point is inside or is right on the edge of the world bounding box).If it does not contain the point, or the world bounding box is invalid, the method returns false.</td> </tr>
	/// <tr> <td> World bounding box contains another world bounding box		</td> <td> Use the InsideAll method of world axis-aligned bounding box indicating another world axis-aligned bounding as an argument. The method returns true if world bounding box contains the indicated world axis-aligned bounding (only if all the points of the indicated bounding box are inside, or under, or right on the edge of the first one)																</td> </tr>
	/// <tr> <td> World bounding box contains a specified world bounding sphere	</td> <td> Use the InsideAll method of world axis-aligned bounding box indicating a world bounding sphere as an argument. The method returns true if world bounding box contains the indicated world bounding sphere (only if all the points of the indicated bounding sphere are inside, or under, or right on the edge of the first one).																</td> </tr>
	/// <tr> <td> World bounding box is intersected by ray						</td> <td> Use the RayIntersection method of world axis-aligned bounding box indicating a ray as an argument.																													</td> </tr>
	/// <tr> <td> World bounding box is intersected by line segment			</td> <td> Use the GetIntersection method of world axis-aligned bounding box indicating a line segment as an argument.																												</td> </tr>
	/// <tr> <td> Distance to world bounding box								</td> <td> Use the Distance method of world axis-aligned bounding box indicating a world point as an argument to calculate the distance to the world bounding box from this world point.																									</td> </tr>
	///</table>
	/// <para /><i><b>Operations on world axis-aligned bounding boxes</b></i><br>
	///There are some native DRAVORIX SDK operations on world bounding boxes that can be also accomplished on the C# level. These operations are presented in the following table.<br>
	///
	///<table>
	/// <tr> <th> Operation														</th> <th> Method																																					</th> </tr>
	/// <tr> <td>														 			</td> <td> 																														</td> </tr>
	/// <tr> <td> Setting all equal components simultaneously					</td> <td> The Set method of world axis-aligned bounding box. The Clear method assigns the defaults, which are: 1e+09 min vector, and -1e+09 max vector.From all indicated points of min and max vectors the Set method chooses the least component for the whole min vector, and the biggest component for the max vector.</td> </tr>
	/// <tr> <td> Comparing world bounding boxes								</td> <td> The Equals method of world axis-aligned bounding box.																													</td> </tr>
	/// <tr> <td> Unite two world bounding boxes into one big bounding box		</td> <td> The Expand method.																																		</td> </tr>
	/// <tr> <td> Transform world axis-aligned bounding box (to world space, from world space to local space, using translate or scale)</td> <td> Create a new world-space bounding box, and multiply the local-space bounding box by the transformation matrix.																	</td> </tr>
	/// <tr> <td> Convert world axis-aligned bounding box to mesh 				</td> <td> To save performance, do this conversion only once, store the mesh in the code, and use it afterwards.																					</td> </tr>
	///</table>
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public partial struct WorldBoundBox : IEquatable<WorldBoundBox>
	{

		/// <summary>
		///Minimum corner of the world axis-aligned bounding box.
		/// </summary>
		public dvec3 minimum;
		/// <summary>
		///Maximum corner of the world axis-aligned bounding box.
		/// </summary>
		public dvec3 maximum;
		/// <summary>
		///World bounding box validity flag: <b>true</b> if the world bounding box is valid; <b>false</b> otherwise.
		/// </summary>
		public bool Valid => minimum.x <= maximum.x;

		/// <summary>
		///Corner points of the world axis-aligned bounding box: <b>array of 8 dvec3</b>.
		/// </summary>
		public dvec3[] Points
		{
			get
			{
				// Bit 0 of the index selects maximum.x, bit 1 selects maximum.y and bit 2 selects
				// maximum.z. Index 0 is the minimum corner and index 7 is the maximum corner.
				// Callers that pair corners into edges depend on this order.
				dvec3[] points = new dvec3[8];
				points[0].Set(minimum.x,minimum.y,minimum.z);
				points[1].Set(maximum.x,minimum.y,minimum.z);
				points[2].Set(minimum.x,maximum.y,minimum.z);
				points[3].Set(maximum.x,maximum.y,minimum.z);
				points[4].Set(minimum.x,minimum.y,maximum.z);
				points[5].Set(maximum.x,minimum.y,maximum.z);
				points[6].Set(minimum.x,maximum.y,maximum.z);
				points[7].Set(maximum.x,maximum.y,maximum.z);
				return points;
			}
		}

		/// <summary>
		///Returns an array of 6 transformed plains of the six faces of the world bounding box: <b>dvec4 array of 6 elements</b>.
		/// </summary>
		public dvec4[] Planes
		{
			get
			{
				dvec4[] planes = new dvec4[6];
				// Each plane is (normal, d) with an outward unit normal, so dot(normal, p) + d is
				// the signed distance from that face. For example, with maximum.x = 5 and p.x = 7,
				// plane 0 gives 7 - 5 = 2, which is positive and therefore outside. Points inside
				// the box give a value of zero or less on all six planes.
				planes[0].Set( 1.0, 0.0, 0.0, -maximum.x);
				planes[1].Set(-1.0, 0.0, 0.0,  minimum.x);
				planes[2].Set(0.0,  1.0, 0.0, -maximum.y);
				planes[3].Set(0.0, -1.0, 0.0,  minimum.y);
				planes[4].Set(0.0,  0.0, 1.0, -maximum.z);
				planes[5].Set(0.0,  0.0, -1.0, minimum.z);
				return planes;
			}
		}

		/// <summary>
		///Constructor.
		/// </summary>
		///<param name="min_">Minimum corner coordinate.</param>
		///<param name="max_">Maximum corner coordinate.</param>
		public WorldBoundBox(in dvec3 min_, in dvec3 max_)
		{
			minimum = min_;
			maximum = max_;
		}

		/// <summary>
		///Constructor.
		/// </summary>
		///<param name="points">Array of points of the point cloud.</param> 
		public WorldBoundBox(dvec3[] points)
		{
			// The sentinel corners make min.x greater than max.x, so Valid is false until Expand
			// sees at least one point. An empty array leaves the box in this invalid state.
			minimum = +MathLib.INFINITY;
			maximum = -MathLib.INFINITY;

			// Expand resets the corners itself when they are invalid, and they are invalid right
			// after the sentinel assignment.
			Expand(points);
		}

		/// <summary>
		///Copy constructor.
		/// </summary>
		///<param name="bb">Source world bounding box to copy.</param>
		public WorldBoundBox(in WorldBoundBox bb)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;
		}

		/// <summary>
		///Copy constructor. Creates a world axis-aligned bounding box on the basis of another world axis-aligned bounding box applying a specified matrix transformation.
		/// </summary>
		///<param name="bb">Source world bounding box to copy.</param>
		///<param name="transform">Matrix transformation.</param>
		public WorldBoundBox(in WorldBoundBox bb, in dmat4 transform)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;

			// The corners are copied first so that SetTransform works on the source extents in
			// place.
			SetTransform(transform);
		}

		/// <summary>
		///Copy constructor. Creates a world axis-aligned bounding box on the basis of an axis-aligned bounding box.
		/// </summary>
		///<param name="bb">Source bounding box to copy.</param>
		public WorldBoundBox(in BoundBox bb)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;
		}

		/// <summary>
		///Copy constructor. Creates a world axis-aligned bounding box on the basis of an axis-aligned bounding box applying a specified matrix transformation.
		/// </summary>
		///<param name="bb">Source bounding box to copy.</param>
		///<param name="transform">Matrix transformation.</param>
		public WorldBoundBox(in BoundBox bb, in dmat4 transform)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;

			SetTransform(transform);
		}

		/// <summary>
		///Multiply matrix by world bound box.
		/// </summary>
		///<param name="m">Source dmat4 matrix.</param>
		///<param name="bs">Source WorldBoundBox to multiply.</param>
		public static WorldBoundBox operator*(in dmat4 m, in WorldBoundBox bs) { return new WorldBoundBox(bs,m); }


		/// <summary>
		///Sets a world axis-aligned bounding box with minimum and maximum corners according to two corresponding vectors.
		/// </summary>
		///<param name="min_">Minumum corners coordinate.</param>
		///<param name="max_">Maximum corner coordinate.</param>
		public void Set(in dvec3 min_, in dvec3 max_)
		{
			minimum = min_;
			maximum = max_;
		}

		/// <summary>
		///Sets a world axis-aligned bounding box with minimum and maximum corners coordinates. From all indicated points of the point cloud, the method chooses the least component for the minimum corner of the world axis-aligned bounding box, and the biggest component for the maximum corner of the world axis-aligned bounding box.
		/// </summary>
		///<param name="points">Array of points of the point cloud.</param> 
		public void Set(dvec3[] points)
		{
			// Same sentinel reset as the point-cloud constructor. An empty array leaves the box
			// invalid rather than keeping the old extents.
			minimum = +MathLib.INFINITY;
			maximum = -MathLib.INFINITY;

			Expand(points);
		}

		/// <summary>
		///Sets world axis-aligned bounding box from another world axis-aligned bounding box.
		/// </summary>
		///<param name="bb">World axis-aligned bounding box to copy.</param>
		public void Set(in WorldBoundBox bb)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;
		}

		/// <summary>
		///Sets a world axis-aligned bounding box from another world axis-aligned bounding box with the matrix transformation applied.
		/// </summary>
		///<param name="bb">World axis-aligned bounding box to copy to a generated box.</param>
		///<param name="transform">Matrix transformation.</param>
		public void Set(in WorldBoundBox bb, in mat4 transform)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;

			// The single-precision matrix is widened to dmat4, so the same double-precision
			// SetTransform path is used.
			SetTransform((dmat4)transform);
		}

		/// <summary>
		///Sets a world axis-aligned bounding box from another world axis-aligned bounding box with the matrix transformation applied.
		/// </summary>
		///<param name="bb">World axis-aligned bounding box to copy.</param>
		///<param name="transform">Matrix transformation.</param>
		public void Set(in WorldBoundBox bb, in dmat4 transform)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;

			SetTransform(transform);
		}

		/// <summary>
		///Sets a world axis-aligned bounding box from axis-aligned bounding box.
		/// </summary>
		///<param name="bb">Bounding box to copy to a generated box.</param>
		///<param name="transform">Matrix transformation.</param>
		public void Set(in BoundBox bb, in mat4 transform)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;

			SetTransform((dmat4)transform);
		}

		/// <summary>
		///Sets a world axis-aligned bounding box from axis-aligned bounding box.
		/// </summary>
		///<param name="bb">Bounding box to copy to a generated box.</param>
		///<param name="transform">Matrix transformation.</param>
		public void Set(in BoundBox bb, in dmat4 transform)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;

			SetTransform(transform);
		}

		/// <summary>
		///Clears bounding boxes, i.e. sets minimum corner to 1e+09f, and maximum corner to -1e+09f.
		/// </summary>
		public void Clear()
		{
			// The cleared state fails Valid because minimum.x (1e+09) exceeds maximum.x (-1e+09).
			// Expand and the Inside tests rely on this to treat the box as empty.
			minimum = +MathLib.INFINITY;
			maximum = -MathLib.INFINITY;
		}

		/// <summary>
		///Compares the current WorldBoundBox to another one and returns true (if they are identical) and false otherwise.
		/// </summary>
		///<param name="other">The second object for equeals operation.</param>
		///<return>true - if objects are identical; false - otherwise.</return>
		public bool Equals(WorldBoundBox other) {
			// The comparison allows a tolerance of 1e-6 per component rather than requiring exact
			// equality.
			return MathLib.Equals(this,other,MathLib.EPSILON);
		}

		/// <summary>
		/// Checks if the boxes are equalls with specifiebd epsilon.
		/// </summary>
		/// <param name="other">Saecond object for equals operation.</param>
		/// <param name="epsilon">The error value to compare.</param>
		/// <returns><b>true</b>, if the values are equal at the specified epsilon; <b>false</b> otherwise.</returns>
		public bool EqualsNearly(in WorldBoundBox other, in double epsilon = MathLib.EPSILON) => MathLib.EqualsNearly(this,other,epsilon);

		/// <summary>
		///Compares the current WorldBoundBox to another object and returns true (if they are identical) and false otherwise.
		/// </summary>
		///<param name="obj">The second object for equeals operation.</param>
		///<return>true - if objects are identical; false - otherwise.</return>
		public override bool Equals(object obj) {
			// The type check runs first, so null and any other type return false before the cast
			// can throw.
			if(!(obj is WorldBoundBox)) return false;
			return MathLib.Equals(this,(WorldBoundBox)obj,MathLib.EPSILON);
		}

		/// <summary>
		///Returns a hash code for this world axis-aligned bounding box.
		/// </summary>
		///<return>Hash code value.</return>
		public override int GetHashCode() {
			// The hash is built from the exact corner components, while Equals compares them
			// within 1e-6.
			return MathLib.GetHashCode(minimum.x,minimum.y,minimum.z,
									   maximum.x,maximum.y,maximum.z);
		}

		/// <summary>
		///Multiplies the world bounding box by a matrix: the result holds the eight transformed corners.
		/// </summary>
		///<param name="transform">Matrix transformation.</param>
		public void SetTransform(in dmat4 transform)
		{
			// The center moves with the matrix, and each new half size sums the old ones weighted
			// by the absolute matrix entries. The inverted sizes of an empty box stay inverted.
			dvec3 center = (minimum + maximum) * 0.5;
			dvec3 axis = maximum - center;
			center = MathLib.Mul(transform,center);
			axis.Set(MathLib.Abs(transform.m00) * axis.x + MathLib.Abs(transform.m01) * axis.y + MathLib.Abs(transform.m02) * axis.z,
				MathLib.Abs(transform.m10) * axis.x + MathLib.Abs(transform.m11) * axis.y + MathLib.Abs(transform.m12) * axis.z,
				MathLib.Abs(transform.m20) * axis.x + MathLib.Abs(transform.m21) * axis.y + MathLib.Abs(transform.m22) * axis.z);
			minimum = center - axis;
			maximum = center + axis;
		}

		/// <summary>
		///Expands the world bounding box to contain the point.
		/// </summary>
		///<param name="point">World space point.</param>
		public void Expand(in dvec3 point)
		{
			// An empty box becomes the single point, as in Expand(WorldBoundBox).
			if(Valid) {
				minimum = MathLib.Min(minimum,point);
				maximum = MathLib.Max(maximum,point);
			} else {
				minimum = point;
				maximum = point;
			}
		}

		/// <summary>
		///Expands the world bounding box with another array of points.
		/// </summary>
		///<param name="points">Array of points of the point cloud.</param> 
		public void Expand(in dvec3[] points)
		{
			// A box that fails Valid is reset to the sentinels first, so stale corners never
			// survive into the result. A valid box keeps its extents and only grows.
			if(!Valid)
			{
				minimum = +MathLib.INFINITY;
				maximum = -MathLib.INFINITY;
			}

			// Each axis is updated independently, so min and max can come from different points.
			// For example, (1,5,0) and (3,2,4) give min (1,2,0) and max (3,5,4). A null array
			// throws here when foreach enumerates it.
			foreach(dvec3 p in points)
			{
				dvec3 point = p;
				if(minimum.x > point.x) { minimum.x = point.x; }
				if(maximum.x < point.x) { maximum.x = point.x; }
				if(minimum.y > point.y) { minimum.y = point.y; }
				if(maximum.y < point.y) { maximum.y = point.y; }
				if(minimum.z > point.z) { minimum.z = point.z; }
				if(maximum.z < point.z) { maximum.z = point.z; }
			}
		}

		/// <summary>
		///Expands current world bounding box with another one.
		/// </summary>
		///<param name="bb">Bounding box to expand the current one.</param>
		public void Expand(in WorldBoundBox bb)
		{
			// An invalid source contributes nothing, so merging a cleared box leaves this one
			// unchanged.
			if(!bb.Valid) return;

			// When this box is invalid, its sentinel corners must not be merged with Min/Max.
			// Either sentinel would then win on every axis, so the source is copied instead.
			if(Valid) {
				minimum = MathLib.Min(minimum,bb.minimum);
				maximum = MathLib.Max(maximum,bb.maximum);
			} else {
				minimum = bb.minimum;
				maximum = bb.maximum;
			}
		}

		/// <summary>
		///Checks if the specified point is located inside the world bounding box.
		/// </summary>
		///<param name="point">World space point to check point position.</param>
		///<return>true if the points is inside the world axis-aligned bounding box; false - if it is placed outside the world axis-aligned bounding box.</return>
		public bool Inside(in dvec3 point)
		{
			// Without this guard, the sentinel corners of a cleared box would make every point
			// fail anyway. The guard makes that result explicit and skips the comparisons.
			if(!Valid) return false;
			return InsideValid(point);
		}

		/// <summary>
		///Checks whether the point is inside the surrounding sphere of the specified radius.
		/// </summary>
		///<param name="point">World space point to check point position.</param>
		///<param name="radius">Surrounding sphere radius.</param>
		///<return>true if the points is inside the world axis-aligned bounding box; false - if it is placed outside the world axis-aligned bounding box.</return>
		public bool Inside(in dvec3 point,double radius)
		{
			if(!Valid) return false;
			return InsideValid(point,radius);
		}

		[Obsolete("WorldBoundBox::inside() is deprecated. Please use WorldBoundBox::Inside() instead.")]
		public bool inside(in dvec3 min_,in vec3 max_)
		{
			if(!Valid) return false;
			return InsideValid(min_,max_);
		}

		/// <summary>
		///Checks if the specified point is located inside the world bounding box.
		/// </summary>
		///<param name="point">World space point to check point position.</param>
		///<return>true if the points is inside the world axis-aligned bounding box; false - if it is placed outside the world axis-aligned bounding box.</return>
		public bool InsideValid(in dvec3 point)
		{
			// The bounds are inclusive, so a point lying exactly on a face or an edge counts as
			// inside.
			if(minimum.x > point.x || maximum.x < point.x) return false;
			else if(minimum.y > point.y || maximum.y < point.y) return false;
			else if(minimum.z > point.z || maximum.z < point.z) return false;
			return true;
		}

		/// <summary>
		///Checks whether the point is inside the surrounding sphere of the specified radius.
		/// </summary>
		///<param name="point">World space point to check point position.</param>
		///<param name="radius">Surrounding sphere radius.</param>
		///<return>true if the points is inside the world axis-aligned bounding box; false - if it is placed outside the world axis-aligned bounding box.</return>
		public bool InsideValid(in dvec3 point, double radius)
		{
			// Each component is the gap from the point to the nearest face on that axis, and it is
			// zero when the point lies within the slab. The sign does not matter because only the
			// squared length is used.
			dvec3 dist;
			if(minimum.x > point.x) dist.x = (minimum.x - point.x);
			else if(maximum.x < point.x) dist.x = (maximum.x - point.x);
			else  dist.x = 0.0;

			if(minimum.y > point.y) dist.y = (minimum.y - point.y);
			else if(maximum.y < point.y) dist.y = (maximum.y - point.y);
			else  dist.y = 0.0;

			if(minimum.z > point.z) dist.z = (minimum.z - point.z);
			else if(maximum.z < point.z) dist.z = (maximum.z - point.z);
			else  dist.z = 0.0;

			// The comparison is strict. A sphere whose surface just touches a face is reported as
			// not overlapping, and a radius of 0 gives false even for a point inside the box. For
			// example, a gap of (3,4,0) has Length2 25, so radius 5 gives false and radius 5.01
			// gives true.
			return dist.Length2 < radius * radius;
		}

		/// <summary>
		///Checks whether the box defined by the specified corners touches the world axis-aligned bounding box.
		/// </summary>
		///<param name="min_">World point in minimum bounding box corner to check point position.</param>
		///<param name="max_">World point in maximum bounding box corner to check point position.</param>
		///<return>true if the boxes touch each other; false - otherwise.</return>
		public bool InsideValid(in dvec3 min_, in dvec3 max_)
		{			
			// This is an overlap test, not containment. The boxes pass when their ranges intersect
			// on all three axes, and shared faces count as touching. For example, x ranges [0,2]
			// and [2,5] pass.
			if(minimum.x > max_.x || maximum.x < min_.x) return false;
			else if(minimum.y > max_.y || maximum.y < min_.y) return false;
			else if(minimum.z > max_.z || maximum.z < min_.z) return false;
			return true;
		}
		
		/// <summary>
		///Checks whether at least one of the points is inside the world axis-aligned bounding box.
		/// </summary>
		///<param name="points">Point cloud.</param>
		///<return>true if at least one point is inside the world axis-aligned bounding box; false - if all of them are placed outside the world axis-aligned bounding box.</return>
		public bool InsideValid(in dvec3[] points)
		{
			// The loop returns on the first point found inside, so it answers "any", not "all". An
			// empty array gives false.
			for(int i = 0;i < points.Length;i++)
				if(InsideValid(points[i])) return true;
			
			return false;
		}

		/// <summary>
		///Checks whether the world bounding sphere touches the current world bounding box.
		/// </summary>
		///<param name="bs">Target world bounding sphere.</param>	
		///<return>true - if the target world bounding sphere touches the current world bounding box; false - otherwise.</return>
		public bool Inside(in WorldBoundSphere bs)
		{
			// Both operands must be valid before the unchecked test runs. The Valid-suffixed
			// methods assume the caller has already made this check.
			return Valid && bs.Valid && InsideValid(bs.Center,bs.Radius);
		}

		/// <summary>
		///Checks whether two world bounding boxes touch each other.
		/// </summary>
		///<param name="bb">Target world bounding box.</param>		
		///<return>true - if the world bounding boxes touch each other; false - otherwise.</return>
		public bool Inside(in WorldBoundBox bb)
		{
			return Valid && bb.Valid && InsideValid(bb.minimum,bb.maximum);
		}

		/// <summary>
		///Checks whether the world bounding sphere touches the current world bounding box placed inside it.
		/// </summary>
		///<param name="bs">Target world bounding sphere.</param>
		///<return>true - if the target world bounding sphere touches the current world bounding box placed inside it; false - otherwise.</return>
		public bool InsideValid(in WorldBoundSphere bs)
		{			
			dvec3 center = bs.Center;							//  bounding sphere center
			double radius = bs.Radius;							//  bounding sphere radius
			
			// The per-axis gaps follow the same scheme as InsideValid(point, radius), measured
			// from the sphere center.
			dvec3 dist;					//  distance to the bounding sphere
			if(minimum.x > center.x) dist.x = (minimum.x - center.x);
			else if(maximum.x < center.x) dist.x = (maximum.x - center.x);
			else  dist.x = 0.0;

			if(minimum.y > center.y) dist.y = (minimum.y - center.y);
			else if(maximum.y < center.y) dist.y = (maximum.y - center.y);
			else  dist.y = 0.0;

			if(minimum.z > center.z) dist.z = (minimum.z - center.z);
			else if(maximum.z < center.z) dist.z = (maximum.z - center.z);
			else  dist.z = 0.0;

			// The comparison is strict, so a sphere that is tangent to a face does not count as
			// touching.
			return dist.Length2 < radius * radius;
		}

		/// <summary>
		///Checks whether two bounding boxes touch each other.
		/// </summary>
		///<param name="bb">Bounding box to check.</param>
		///<return>true - if the bounding boxes touch each other; false - otherwise.</return>
		public bool InsideValid(in WorldBoundBox bb) { return InsideValid(bb.minimum,bb.maximum); }

		/// <summary>
		///Checks if all the points of the world bounding sphere are located inside the world axis-aligned bounding box.
		/// </summary>
		///<param name="bs">Bounding sphere to check position.</param>
		///<return>true if all the points are inside the world axis-aligned bounding box; false - if least one point is placed outside the world axis-aligned bounding box.</return>
		public bool InsideAll(in WorldBoundSphere bs)
		{
			return Valid && bs.Valid && InsideAllValid(bs);
		}

		/// <summary>
		///Checks if all the points of the second world bounding box are located inside the world axis-aligned bounding box.
		/// </summary>
		///<param name="bb">World bounding box to check position.</param>
		///<return>true if all the points are inside the world axis-aligned bounding box; false - if least one point is placed outside the world axis-aligned bounding box.</return>
		public bool InsideAll(in WorldBoundBox bb)
		{
			return Valid && bb.Valid && InsideAllValid(bb);
		}

		/// <summary>
		///Checks if all the points of the world bounding sphere are located inside the world axis-aligned bounding box.
		/// </summary>
		///<param name="bs">Bounding sphere to check position.</param>
		///<return>true if all the points are inside the world axis-aligned bounding box; false - if least one point is placed outside the world axis-aligned bounding box.</return>
		public bool InsideAllValid(in WorldBoundSphere bs)
		{
			dvec3 center = bs.Center;						//  bounding sphere center
			double radius = bs.Radius;						//  bounding sphere radius

			// The sphere is tested through its axis-aligned extents, center plus or minus radius,
			// on each axis. Equality passes, so a sphere that exactly fits the box is contained.
			if(minimum.x > center.x - radius || maximum.x < center.x + radius) return false;
			else if(minimum.y > center.y - radius || maximum.y < center.y + radius) return false;
			else if(minimum.z > center.z - radius || maximum.z < center.z + radius) return false;

			return true;
		}

		/// <summary>
		///Checks if all the points of the second world bounding box are located inside the world axis-aligned bounding box.
		/// </summary>
		///<param name="bb">Bounding box to check position.</param>
		///<return>true if all the points are inside the world axis-aligned bounding box; false - if least one point is placed outside the world axis-aligned bounding box.</return>
		public bool InsideAllValid(in WorldBoundBox bb)
		{
			// Containment is inclusive. Identical boxes contain each other, and a box with a
			// shared face still passes.
			if(minimum.x > bb.minimum.x || maximum.x < bb.maximum.x) return false;
			else if(minimum.y > bb.minimum.y || maximum.y < bb.maximum.y) return false;
			else if(minimum.z > bb.minimum.z || maximum.z < bb.maximum.z) return false;

			return true;
		}
		
		// Checks whether intersection with the ray exists.
		public bool RayIntersection(in dvec3 point, in dvec3 direction)
		{
			// The Valid guard keeps the unchecked ray test away from the inverted sentinel
			// corners.
			if(!Valid) return false;
			return RayIntersectionValid(point,direction);
		}

		// Checks whether intersection with the ray exists.
		public bool IRayIntersection(in dvec3 point, in dvec3 idirection)
		{
			// The idirection parameter is passed on unchanged to MathLib.IRayBoundBoxIntersection.
			if(!Valid) return false;
			return IRayIntersectionValid(point,idirection);
		}

		// Checks whether the cut by the passed line segment exists.
		public bool GetIntersection(in dvec3 p0, in dvec3 p1)
		{
			// An invalid box reports no intersection before the segment test runs.
			if(!Valid) return false;
			return GetIntersectionValid(p0,p1);
		}

		public bool RayIntersectionValid(in dvec3 point, in dvec3 direction) {
			return MathLib.RayBoundBoxIntersection(point,direction,minimum,maximum);
		}

		public bool IRayIntersectionValid(in dvec3 point, in dvec3 idirection) {
			return MathLib.IRayBoundBoxIntersection(point,idirection,minimum,maximum);
		}

		// A segment meets the box when the rays from each end towards the other both do.
		public bool GetIntersectionValid(in dvec3 p0, in dvec3 p1) {
			return RayIntersectionValid(p0,p1 - p0) && RayIntersectionValid(p1,p0 - p1);
		}

		/// <summary>
		///Distance to the origin from nearest point of the box.
		/// </summary>
		///<return>Distance to the origin</return>		
		public double Distance()
		{
			// An invalid box reports 1e+09 as its distance, the same magnitude as the clear
			// sentinel. An empty box therefore sorts as very far rather than producing a distance
			// from its inverted corners.
			if(!Valid) return 1e+09;
			return DistanceValid();
		}

		/// <summary>
		///Distance to world point from nearest point of the box.
		/// </summary>
		///<param name="point">World space point to calculate the distance to its closest point in the world bounding box.</param>
		///<return>Distance to world point</return>		
		public double Distance(in dvec3 point)
		{
			// An invalid box returns the same 1e+09 sentinel as the parameterless overload.
			if(!Valid) return 1e+09;
			return DistanceValid(point);
		}

		/// <summary>
		///Distance to the origin from nearest point of the box.
		/// </summary>
		///<return>Distance to the origin</return>		
		public double DistanceValid() {
			dvec3 dist;
			// Each component is the coordinate of the box face nearest the origin on that axis,
			// and it is zero when the origin lies within the slab. The result is 0 when the origin
			// is inside the box. For example, a box from (3,4,-1) to (6,8,1) gives (3,4,0), so the
			// distance is 5.
			if(minimum.x > 0.0) dist.x = minimum.x;
			else if(maximum.x < 0.0) dist.x = maximum.x;
			else dist.x = 0.0;

			if(minimum.y > 0.0) dist.y = minimum.y;
			else if(maximum.y < 0.0) dist.y = maximum.y;
			else dist.y = 0.0;

			if(minimum.z > 0.0) dist.z = minimum.z;
			else if(maximum.z < 0.0) dist.z = maximum.z;
			else dist.z = 0.0;

			return dist.Length;
		}

		/// <summary>
		///Distance to world point from nearest point of the box.
		/// </summary>
		///<param name="point">World space point to calculate the distance to its closest point in the world bounding box.</param>
		///<return>Distance to world point</return>		
		public double DistanceValid(in dvec3 point) {
			dvec3 dist;
			// The gaps are taken per axis to the nearest face and are zero inside the slab. The
			// distance is therefore 0 for any point inside the box or on its boundary.
			if(minimum.x > point.x) dist.x = (minimum.x - point.x);
			else if(maximum.x < point.x) dist.x = (maximum.x - point.x);
			else dist.x = 0.0;

			if(minimum.y > point.y) dist.y = (minimum.y - point.y);
			else if(maximum.y < point.y) dist.y = (maximum.y - point.y);
			else dist.y = 0.0;

			if(minimum.z > point.z) dist.z = (minimum.z - point.z);
			else if(maximum.z < point.z) dist.z = (maximum.z - point.z);
			else dist.z = 0.0;

			return dist.Length;
		}
	}
}
