/*
 * Plays short WAV prompts for operation results through the Windows winmm PlaySound function.
 * PlaySound(AudioType) maps the enum value to a file name in the audio folder, checks that the
 * file exists and starts playback without waiting. It returns whether a file was found.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Pellelor.Enums;

namespace Pellelor.Helper
{
    public class PellelorSoundPlayHelper
    {
        /// <summary>
        /// 音频播放关键函数
        /// </summary>
        /// <param name="pszSound"></param>
        /// <param name="hmod"></param>
        /// <param name="fdwSound"></param>
        /// <returns></returns>
        [DllImport("winmm.dll", SetLastError = true)]
        private static extern bool PlaySound(String pszSound, UIntPtr hmod, uint fdwSound);

        /// <summary>
        /// 播放类型说明
        /// </summary>
        private const int SND_FILENAME = 0X00020000;/*播放音乐*/
        /// <summary>
        /// SND_FILENAME marks the string as a file path. SND_ASYNC returns at once, and a new sound
        /// started this way replaces one that is still playing.
        /// </summary>
        private const int SND_ASYNC = 0x0001; /* play asynchronously *///不等待播放

        /// <summary>
        /// 音频存储目录
        /// </summary>
        static string path = @".\" + "audio";

        /// <summary>
        /// 枚举对应音频文件名
        /// </summary>
        /// <param name="audioType"></param>
        /// <returns></returns>
        private string GetFilePath(AudioType audioType)
        {
            // Enum values without a case fall through to an empty file name.
            switch (audioType)
            {
                case AudioType.Failed:
                    return "操作失败.wav";
                case AudioType.Succeed:
                    return "操作成功.wav";
                case AudioType.Cancel:
                    return "操作取消.wav";
                case AudioType.NumberIsFull:
                    return "数量超限.wav";
                case AudioType.ProductRepeat:
                    return "重复信息.wav";
                case AudioType.NotFind:
                    return "没找到商品.wav";
                case AudioType.ViewNotFull:
                    return "查看缺货信息.wav";
                case AudioType.DepotNotFull:
                    return "库存数量不足.wav";
                case AudioType.InputError:
                    return "输入错误.wav";
                case AudioType.ConnectionError:
                    return "网络故障.wav";
                case AudioType.ChooseDepot:
                    return "选择仓库.wav";
                case AudioType.ChooseSendDepot:
                    return "选择发货仓库.wav";
                case AudioType.ChooseReceivedDepot:
                    return "选择收货仓库.wav";
            }
            return "";
        }

        /// <summary>
        /// 播放指定音频
        /// </summary>
        /// <param name="audioType"></param>
        /// <returns></returns>
        public bool PlaySound(AudioType audioType)
        {

            // For an unmapped value, Path.Combine with an empty name yields the folder itself.
            // File.Exists is false for a directory, so the method returns false without playing
            // anything.
            string filePath = Path.Combine(path, GetFilePath(audioType));
            if (File.Exists(filePath))
            {
                // The native return value is ignored, so true only means the file existed.
                PlaySound(filePath, UIntPtr.Zero, SND_ASYNC | SND_FILENAME);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
