/*
 * Where an arrow is placed: nowhere, on the left or on the right.
 */
namespace Pellelor.Enums
{
    public enum PellelorArrowLayout
    {
        None =0,
        Left =1,
        Right =2
    }
}
