namespace ERP.Menu.Classic
{
    /// <summary>
    /// The separator that FunctionItems builds for a "-" row: a FunctionItem that shows no caption,
    /// so the column can treat every child as a FunctionItem.
    /// </summary>
    public class SplitterItem : FunctionItem
    {
        public SplitterItem()
        {
            this.Caption = "";
        }
    }
}
