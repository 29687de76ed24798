namespace IDRSNET
{
	/// <summary>
	/// A set of enumerated values for geometrical shape type.
	/// </summary>
	public enum GeometricalShapeType : int
	{
		/// <summary>
		/// Unknown.
		/// </summary>
		Unknown = 0, // @0

		/// <summary>
		/// Horizontal line.
		/// </summary>
		Horizontal = 1, // @1

		/// <summary>
		/// Vertical line.
		/// </summary>
		Vertical = 2, // @2
	}
}
