namespace cyvenia
{
    public static class Define
    {
        /// <summary>Which part of DynamicAdjustmentOfInstallationSettingsFun runs; its callers pass 2 (Both).</summary>
        public enum DynamicAdjust
        {
            InitValueChanged = 0,
            indexChanged = 1,
            Both = 2
        }
    }
}
