/*
 * Holds a skew angle together with an integer X and Y, all read-only from outside the class.
 * op_Assign copies all three fields from another instance into this one and returns this. Equals
 * compares all three fields, but only for objects of exactly the same runtime type.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.Versioning;
using global::System.Text;

namespace IDRSNET
{
	public class CIDRSSkewAngle
	{
		private double m_dAngle;
		private int m_iX;
		private int m_iY;

		public double Angle
		{
			get
			{
				return m_dAngle;
			}
		}

		public int X
		{
			get
			{
				return m_iX;
			}
		}

		public int Y
		{
			get
			{
				return m_iY;
			}
		}

		public CIDRSSkewAngle(double dAngle, int iX, int iY)
		{
			m_dAngle = dAngle;
			m_iX = iX;
			m_iY = iY;
		}

		/// <summary>
		/// The parameterless form starts at angle 0.0 and point (0, 0) by calling Init.
		/// </summary>
		public CIDRSSkewAngle()
		{
			Init();
		}

		[SpecialName]
		public CIDRSSkewAngle op_Assign(CIDRSSkewAngle argSkewAngleToAssign)
		{
			// This is a reference comparison, so self-assignment is skipped. A null argument
			// throws when its fields are read.
			if (this != argSkewAngleToAssign)
			{
				m_dAngle = argSkewAngleToAssign.m_dAngle;
				m_iX = argSkewAngleToAssign.m_iX;
				m_iY = argSkewAngleToAssign.m_iY;
			}
			return this;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object argOther)
		{
			// Requiring an exact type match means a subclass instance never equals a base
			// instance. The angle is compared with ==, so 0.0 equals -0.0, and NaN never equals
			// anything, not even itself.
			if (argOther != null && GetType() == argOther.GetType())
			{
				CIDRSSkewAngle other = (CIDRSSkewAngle)argOther;
				return m_dAngle == other.m_dAngle && m_iX == other.m_iX && m_iY == other.m_iY;
			}
			return false;
		}

		private void Init()
		{
			m_dAngle = 0.0;
			m_iX = 0;
			m_iY = 0;
		}
	}
}
