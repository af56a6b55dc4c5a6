/*
 * Handles the picture-change event by passing the form's Row and the picture box's file name to
 * CCommon.
 */
using System;
using System.Windows.Forms;
using Framework.Windows;

namespace QuickShop
{
    /// <summary>
    /// CfrmUserInfo에 대한 요약 설명입니다.
    /// </summary>
    public partial class CfrmUserInfo : CfrmBaseForm
    {
        //사진변경
        private void OnChangePicture(object sender, System.EventArgs e)
        {
            // FileName is read when the event fires, so the picture box's current selection is
            // what gets passed.
            CCommon.SetPictureFileName(Row, mnPictureBox.FileName);
        }
    }
}
