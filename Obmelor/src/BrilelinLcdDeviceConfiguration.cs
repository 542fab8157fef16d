namespace Obmelor
{
    /// <summary>
    /// The SOLO KC keypad with an LCD: SOLO KC's tabs; the intercom tab has the LCD settings and
    /// the groups' LCD names, and a read after connect also reads the LCD registers.
    /// </summary>
    public class BrilelinLcdDeviceConfiguration : SoloKcDeviceConfiguration
    {
        public BrilelinLcdDeviceConfiguration()
        {
            TypeName = DeviceConfiguration.BRILELIN_LCD;
        }
    }
}
