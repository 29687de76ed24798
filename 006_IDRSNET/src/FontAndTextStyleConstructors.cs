// The constructors that create the native object of the classes that nothing else creates one for and whose
// members use it.
namespace IDRSNET
{
    public partial class CPageFont
    {
        public unsafe CPageFont()
        {
            m_pPageFont = Module1.Create<IDRS.CPageFont>();
        }
    }

    public partial class CPageStyleTextElement
    {
        public unsafe CPageStyleTextElement()
        {
            m_pPageStyleTextElement = Module1.Create<IDRS.CPageStyleTextElement>();
        }
    }
}
