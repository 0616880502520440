/*
 * Project kinds for update packages as distinct bits, from None (0) to Others (2048);
 * GallaDorVersion compares versions only when their types match.
 */
namespace Pellelor.Enums
{
    public enum PellelorProjectType
    {
        None=0,
        CommonDLL=1,
        Main=2,
        DataAccessLayerDLL=4,
        LogicDLL=8,
        ModelDLL=16,
        ReportsModelDLL=32,
        LocalDataAccessLayerDLL=64,
        Update=128,
        ThirdPartyDLL=256,
        Files=512,
        /// <summary>
        /// 系统数据
        /// </summary>
        System = 1024,
        /// <summary>
        /// 其他需要上传的文件
        /// </summary>
        Others=2048
    }
}
