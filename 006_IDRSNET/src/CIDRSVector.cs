/*
 * Mutable holder for three integers, X0, X1 and Y, each with a public getter and setter. op_Assign
 * copies another instance's fields into this one and returns this. Equals compares all three
 * fields between objects of the same exact type.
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
	public class CIDRSVector
	{
		private int m_iX0;
		private int m_iX1;
		private int m_iY;

		public int X0
		{
			get
			{
				return m_iX0;
			}
			set
			{
				m_iX0 = value;
			}
		}

		public int X1
		{
			get
			{
				return m_iX1;
			}
			set
			{
				m_iX1 = value;
			}
		}

		public int Y
		{
			get
			{
				return m_iY;
			}
			set
			{
				m_iY = value;
			}
		}

		public CIDRSVector(int iX0, int iX1, int iY)
		{
			m_iX0 = iX0;
			m_iX1 = iX1;
			m_iY = iY;
		}

		/// <summary>
		/// Every field starts at zero.
		/// </summary>
		public CIDRSVector()
		{
			m_iX0 = 0;
			m_iX1 = 0;
			m_iY = 0;
		}

		[SpecialName]
		public CIDRSVector op_Assign(CIDRSVector argVectorToAssign)
		{
			// This is a reference check, so assigning an object to itself does nothing. A null
			// argument throws when its fields are read.
			if (this != argVectorToAssign)
			{
				m_iX0 = argVectorToAssign.m_iX0;
				m_iX1 = argVectorToAssign.m_iX1;
				m_iY = argVectorToAssign.m_iY;
			}
			return this;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object argOther)
		{
			// Exact type equality means a derived instance never equals a plain CIDRSVector. For
			// example, (1, 5, 3) equals (1, 5, 3) but not (5, 1, 3).
			if (argOther != null && GetType() == argOther.GetType())
			{
				CIDRSVector other = (CIDRSVector)argOther;
				return m_iX0 == other.m_iX0 && m_iX1 == other.m_iX1 && m_iY == other.m_iY;
			}
			return false;
		}
	}
}
