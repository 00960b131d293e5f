/*
 * Makes a unit of measure's column caption from its plain Convert.ToString form, untranslated.
 */
using System;
using TDM.Mapping.Tool.DataContracts.Models;

namespace TDM.Cam.GenericCamUI.Extensions
{
    public static class UnitOfMeasureExtension
    {
        public static string ToColumnCaption(this UnitOfMeasure unitOfMeasure)
        {
            return Convert.ToString(unitOfMeasure);
        }
    }
}
