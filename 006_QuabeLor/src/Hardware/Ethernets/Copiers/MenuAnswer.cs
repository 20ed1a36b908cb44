/*
 * Parses a copier's menu answer. Characters 2-3 become the menu id through Conv.ToInt, and
 * everything from index 4 on is kept as the key string. Any exception, such as a null frame or one
 * under four characters, leaves FrameOk false.
 */
namespace QuabeLor.Hardware.Ethernets.Copiers
{
    public class MenuAnswer
    {
        int menuId;
        string keys="";
        bool frameOk = false;

        public MenuAnswer(string frame)
        {
            frameOk = DecodeFrame(frame);
        }
        public int MenuId
        {
            get { return menuId; }
        }
        public string Keys
        {
            get { return keys; }
        }

        public bool FrameOk
        {
            get { return frameOk; }
        }

        private bool DecodeFrame(string frame)
        {
            try
            {
                menuId = Conv.ToInt(frame.Substring(2, 2));
                keys = frame.Substring(4);
                return true;
            }
            catch
            {
                return false;
            }
        }


    }
}
