/*
 * Makes a tool type's column caption from its plain Convert.ToString form.
 */
using System;
using TDM.Mapping.Tool.DataContracts.Models;

namespace TDM.Cam.GenericCamUI.Extensions
{
    public static class ToolTypeExtension
    {
        public static string ToColumnCaption(this ToolType toolType)
        {
			return Convert.ToString(toolType);
        }
    }
}
