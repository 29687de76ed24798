namespace IDRSNET
{
	/// <summary>Enum that selects a geometrical shape line type.</summary>
	///
	public enum eGeometricalShapeLineType
	{
		/// <summary>
		/// Unknown line type shape. default value
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Horizontal line type shape
		/// </summary>
		Horizontal = 1,

		/// <summary>
		/// Vertical line type shape
		/// </summary>
		Vertical = 2
	}
}
