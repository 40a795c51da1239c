/*
 * Zips one fixed image under ~/File into a timestamped archive in a user-named folder, and unzips
 * one fixed archive into another user-named folder. Both folder names go through InFileFolder
 * before use, and a missing folder is created first. Exceptions from the zip classes propagate, so
 * the success alert is registered only when the call returns.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

namespace WebSite
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        //把用户给的目录放在站点的File目录之内，在其外则拒绝
        private string InFileFolder(string folder)
        {
            string root = Server.MapPath("~/File");
            // GetFullPath resolves "..", and an absolute input replaces root in Combine, so "../x"
            // or "C:\x" ends up outside root and fails the check.
            string path = Path.GetFullPath(Path.Combine(root, folder));
            // Requiring the trailing separator rejects a sibling such as "File2", and also rejects
            // empty input, which resolves to root itself.
            if (!path.StartsWith(root + Path.DirectorySeparatorChar))
            {
                throw new UnauthorizedAccessException(path);
            }
            return path;
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            //获得压缩级别
            int level = int.Parse(this.droplevel.SelectedValue);
            //获得压缩文件存放目录，限定在站点的File目录之内
            string foldPath = InFileFolder(this.txtPaht.Text);
            //判断是否存在目录
            if (!Directory.Exists(foldPath))
            {
                //不存在，即创建目录
                Directory.CreateDirectory(foldPath);
            }
            //获得压缩后得文件名
            foldPath = Path.Combine(foldPath, DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip");
            //创建压缩对象
            ZipFile.ZipClass zip = new ZipFile.ZipClass();
            string zipFile = "~/File/258bdb0ba6f2ef23b1351d37.jpg";
            zipFile = Server.MapPath(zipFile);
            string[] fileNames = {zipFile};
            try
            {
                // The archive name has one-second resolution, so two zips in the same second get
                // the same file name.
                zip.ZipFileMain(fileNames, foldPath, level);
            }
            catch
            {
                throw;
            } 

            // The alert script runs in the browser when the postback response loads.
            this.ClientScript.RegisterStartupScript(this.GetType(), "info", "<script language='javascript'>alert('压缩成功');</script>");
        }

        protected void btnUnZip_Click(object sender, EventArgs e)
        {
            string unZipFile = "~/File/20100102100100.zip";
            unZipFile = Server.MapPath(unZipFile);
            //解压目录，同样限定在站点的File目录之内
            string unZipPath = InFileFolder(this.txtUnZip.Text);
            if (!Directory.Exists(unZipPath))
            {
                Directory.CreateDirectory(unZipPath);
            }

            ZipFile.UnZipClass unzip = new ZipFile.UnZipClass();
            try
            {
                // Extracts into the checked folder, which is created beforehand if it does not
                // exist.
                unzip.UnZip(unZipFile, unZipPath);
            }
            catch
            {
                throw;
            }
            this.ClientScript.RegisterStartupScript(this.GetType(), "info", "<script language='javascript'>alert('解压成功');</script>");
        }
    }
}
