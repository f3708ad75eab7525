using System.Windows.Forms;

namespace CoreConfig
{
   // теги для объектов SD карточки
    public enum SDNodeTags
    {
        /// <summary>
        /// Tags start at 100, which keeps them apart from small values such as the tree node types.
        /// </summary>
        TagDummyNode = 100,
        TagFolderUninitedNode = 101,
        TagFolderNode = 102,
        TagFileNode =103
        
    }
}
