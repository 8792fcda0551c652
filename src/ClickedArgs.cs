/*
 * Carries one menu entry's fields to event handlers; MenuTopItem fills only Name, Caption and
 * Guid.
 */
namespace ERP.Menu.Classic
{
    using System;

    public class ClickedArgs : EventArgs
    {
        public string Caption;
        public string ExePath;
        public string Guid;
        public byte[] FImage;
        public byte[] OtherInformation;
        public string IsCheckInit;
        public string Name;
        public string ReportGuid;
    }
}
