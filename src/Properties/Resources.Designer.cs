//------------------------------------------------------------------------------
// 强类型资源类：Properties/Resources.resx 中的资源
//------------------------------------------------------------------------------
namespace KeywordSearch.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("KeywordSearch.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        //查询时显示的等待图片
        internal static global::System.Drawing.Bitmap loading
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("loading"); }
        }
    }
}
