namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Cập nhật bài thi: the screen frmHome and FmInterface open as frmMonThi. It is frmMonThiOld,
    /// the fuller copy (list, add, edit, delete, default, lock, build papers); frmMonThiDetails
    /// holds the same add/edit under its own name.
    /// </summary>
    public class frmMonThi : frmMonThiOld
    {
        public void ReloadList(bool reloadFromDB)
        {
            ReloadList();
        }
    }
}
