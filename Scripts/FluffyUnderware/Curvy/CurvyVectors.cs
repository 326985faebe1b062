/*
 * Serializable settings for positions, ranges and sampling along a curve, each with a Validate
 * method that pulls its fields into legal bounds. CurvyVectorRelative holds a 0..1 position and a
 * ±1 direction. CurvyVector adds MaxDistance: -1 keeps 0..1 clamping, and any other value clamps
 * the position to 0..MaxDistance. CurvyRange bounds a From..To span by mode, and CurvyDistribution
 * raises its step, angle and minimum distance to small floors.
 */
using UnityEngine;

namespace FluffyUnderware.Curvy {
	[System.Serializable]
	public class CurvyVectorRelative {
		[SerializeField]
		internal float m_Position;
		[SerializeField]
		internal int m_Direction = 1;

		public CurvyVectorRelative() {
		}


		/// <summary>
		/// Copies the backing fields directly rather than through the setters, so the copy keeps
		/// org's values without validation.
		/// </summary>
		public CurvyVectorRelative(CurvyVectorRelative org) {
			this.m_Position = org.m_Position;
			this.m_Direction = org.m_Direction;
		}

		public CurvyVectorRelative(float position, int direction) {
			this.Direction = direction;
			this.Position = position;
		}

		/// <summary>
		/// 0-1 position
		/// </summary>
		public float Position {
			get { return m_Position; }
			set {
				// Validate runs only on a change, so assigning the value already stored does not
				// re-clamp it.
				if (m_Position!=value) {
					m_Position = value;
					Validate();
				}
			}
		}
		/// <summary>
		/// -1 or 1
		/// </summary>
		public int Direction {
			get { return m_Direction; }
			set {
				if (value!=m_Direction) {
					// Any positive value becomes 1, and zero or negative becomes -1, e.g. 7 → 1
					// and 0 → -1.
					if (value>0)
						m_Direction = 1;
					else
						m_Direction = -1;
				}
			}
		}
		public virtual void Validate() {
			// Clamp01 keeps the position in 0..1, e.g. 1.3 → 1 and -0.2 → 0.
			m_Position = Mathf.Clamp01(m_Position);
		}	
	}
	
	[System.Serializable]
	public class CurvyVector:CurvyVectorRelative {
		/// <summary>
		/// Relative: 0 .. 1, Path length: 0 .. MaxDistance
		/// </summary>
		public float MaxDistance;

		public CurvyVector() {
			MaxDistance = -1;
		}

		public CurvyVector(CurvyVector org) {
			this.MaxDistance = org.MaxDistance;
			this.m_Position = org.m_Position;
			this.m_Direction = org.m_Direction;
		}

		public CurvyVector(float position, int direction):this(position,direction,-1) { }
		
		public CurvyVector(float position, int direction,  float maxDistance) {
			// MaxDistance must be set before Position, because the Position setter calls the
			// overridden Validate. With (5, 1, 10) the position stays 5, but while MaxDistance is
			// still 0 it would be clamped to 0.
			this.MaxDistance = maxDistance;
			this.Direction = direction;
			this.Position = position;
		}
	
		/// <summary>
		/// Switches to absolute mode and re-clamps the current value without rescaling it, e.g. 0.5
		/// stays 0.5 for maxDistance 10, while 12 becomes 10.
		/// </summary>
		public void Absolute(float maxDistance) {
			this.MaxDistance = maxDistance;
			Validate();
		}
		/// <summary>
		/// Returns to relative mode; a stored distance above 1 is clamped to 1, not converted.
		/// </summary>
		public void Relative() {
			this.MaxDistance = -1;
			Validate();
		}
		
		public void Validate(float maxDistance) {
			this.MaxDistance = maxDistance;
			Validate();
		}
		
		public override void Validate () {
			// Exact match on -1 only; every other value, including 0 or other negatives, takes the
			// absolute branch, e.g. MaxDistance 0 forces position 0.
			if (MaxDistance==-1)
				base.Validate();
			else
				m_Position = Mathf.Clamp(m_Position,0,MaxDistance);
		}
	}	

	[System.Serializable]
	public class CurvyRange {
		public RangeMode Mode;
		public float From;
		public float To;

		public float MaxDistance;
		public enum RangeMode {
			Relative,
			Absolute,
			NonLinear,
		}

		public CurvyRange() {
			Mode = RangeMode.Relative;
			From = 0;
			To = 1;
		}

		public CurvyRange(RangeMode mode, float from, float to) {
			Mode = mode;
			From = from;
			To = to;
		}

		public float Length {
			get {
				return To-From;
			}
		}
		
		public static CurvyRange Relative(float from, float to) {
			CurvyRange r = new CurvyRange(RangeMode.Relative, from, to);
			r.Validate();
			return r;
		}
		public static CurvyRange Absolute(float from, float to) {
			CurvyRange r = new CurvyRange(RangeMode.Absolute, from, to);
			r.Validate();
			return r;
		}
		public static CurvyRange NonLinear(float from, float to) {
			CurvyRange r = new CurvyRange(RangeMode.NonLinear, from, to);
			r.Validate();
			return r;
		}
		
		public void Validate(float maxDistance) {
			this.MaxDistance = maxDistance;
			Validate();
		}
		
		/// <summary>
		/// From is raised to at least 0. Relative and NonLinear cap both ends at 1, Absolute caps
		/// only To, and To is finally raised to From. Examples: Relative(-0.5, 1.4) gives 0..1, and
		/// Relative(0.8, 0.3) gives 0.8..0.8.
		/// </summary>
		public void Validate() {
			if (From<0)
				From = 0;
			if (Mode==RangeMode.Absolute) {
				// A MaxDistance of 0 is not yet known, so To is left unclamped.
				if (MaxDistance>0 && To>MaxDistance)
					To = MaxDistance;
			} else {
				if (From>1)
					From = 1;
				if (To>1)
					To = 1;
			}
			if (To<From)
				To = From;
		}

		public override bool Equals(System.Object obj)
		{
			if (obj == null)
			    return false;
			
			CurvyRange range = obj as CurvyRange;
			if (range == null)
				return false;
			
			return Equals(range);
		}
		
		public bool Equals(CurvyRange with) {
			// Uses Mathf.Approximately, so values that are nearly equal count as equal; GetHashCode
			// therefore hashes the Mode alone.
			return this.Mode==with.Mode && Mathf.Approximately(this.From,with.From) && Mathf.Approximately(this.To,with.To);
		}		
		
		public override int GetHashCode () {
			return Mode.GetHashCode();
		}
	}

	[System.Serializable]
	public class CurvyDistribution {
		public DistributionMode Mode;
		/// <summary>
		/// NonLinear only: Amount of steps per spline segment
		/// Distance only: Interval (world units) between two vectors
		/// </summary>
		public float Step;
		/// <summary>
		/// Adaptive only: Minimum distance of processed vectors
		/// </summary>
		public float MinDistance;
		/// <summary>
		/// Adaptive only: Minimum angle of processed vectors
		/// </summary>
		public float Angle;
		
		public enum DistributionMode {
			NonLinear,
			Distance,
			Adaptive,
		}

		public CurvyDistribution() {
			Mode = DistributionMode.Distance;
			Step = 1;
			MinDistance = 0.2F;
			Angle = 5;
		}
		
		public CurvyDistribution(DistributionMode mode, float step, float angle, float minDistance) {
			Mode = mode;
			Step = step;
			MinDistance = minDistance;
			Angle = angle;
		}
		
		public static CurvyDistribution NonLinear(float step) {
			return new CurvyDistribution(DistributionMode.NonLinear, step, 0,5);
		}
		public static CurvyDistribution Distance(float step) {
			return new CurvyDistribution(DistributionMode.Distance, step, 0,5);
		}
		public static CurvyDistribution Adaptive(float angle, float minDistance) {
			return new CurvyDistribution(DistributionMode.Adaptive, -1, angle, minDistance);
		}
		
		/// <summary>
		/// Angle near zero becomes 0.001, MinDistance below 0.001 becomes 0.001 and Step below
		/// 0.0001 becomes 0.0001. A negative Angle is not approximately zero, so it is left as it
		/// is.
		/// </summary>
		public void Validate() {
			if (Mathf.Approximately(0,Angle))
				Angle = 0.001F;
			if (MinDistance<0.001F)
				MinDistance = 0.001F;
			if (Step<0.0001F)
				Step = 0.0001F;
		}
		
		public bool Equals(CurvyDistribution with) {
			return this.Mode==with.Mode && Mathf.Approximately(this.Step,with.Step) && Mathf.Approximately(this.MinDistance,with.MinDistance) && Mathf.Approximately(this.Angle,with.Angle); 
		}

		public override int GetHashCode () {
			return new {Mode,Step,MinDistance,Angle}.GetHashCode();
		}
	}

}
