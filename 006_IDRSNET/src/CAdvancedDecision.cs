/*
 * Provides an overridable scoring hook: the default ComputeScore returns the engine's total score
 * unchanged and ignores the three per-component byte scores.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

namespace IDRSNET
{
	public class CAdvancedDecision
	{
		virtual public uint ComputeScore(uint uiOcrEngineTotalScore,
			byte bOcrScore, byte bLexiconScore, byte bTypographicScore)
		{
			return uiOcrEngineTotalScore;
		}
		public CAdvancedDecision()
		{
		}
	}
}
