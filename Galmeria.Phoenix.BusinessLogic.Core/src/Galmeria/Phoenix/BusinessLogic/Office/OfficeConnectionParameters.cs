/*
 * Holds the application Guid and module id that IOfficeSystemManager.Connect receives.
 */
using System;

namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeConnectionParameters
{
    public Guid ApplicationGuid { get; set; }

    public int ModuleId { get; set; }
}
