/*
 * Leader types are numbered 0 to 3, so None is the default value.
 */
namespace IDRSNET
{
	public enum eTabulationLeaderType
	{
		TabulationLeaderTypeNone,
		TabulationLeaderTypeDotted,
		TabulationLeaderTypeHyphen,
		TabulationLeaderTypeUnderscore,
	}
}
