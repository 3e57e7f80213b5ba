/*
 * Carries a window's title; the parameterless constructor leaves it null.
 */
namespace valdaTec
{
    public class WindowSpec
    {
        public WindowSpec() {}
        public WindowSpec(string  wdwTitle)
        {
            WdwTitle = wdwTitle; 
        }
        public string  WdwTitle { get; set; }
    }
}
