/*
 * Enumerations for editing signals: whether the editor adds a new signal or changes an existing
 * one, whether a rule raises or resets the signal, and which comparison triggers the rule.
 */
namespace CoreConfig
{
    public enum SignalEditMode { AddNew, EditExisting}

    public enum SignalActions
    {
        [System.ComponentModel.Description("Взвести сигнал")]saRaiseSignal,
        [System.ComponentModel.Description("Сбросить сигнал")] saResetSignal
    }
    public enum SignalOperands
    {
        /// <summary>
        /// Operands start at 1, so 0 matches no member. NoData is the only operand that tests for a
        /// missing reading rather than a value.
        /// </summary>
        [System.ComponentModel.Description("Нет данных с датчика")]sopCompareNoData=1,
        [System.ComponentModel.Description("Интервал")]sopInterval=2,
        [System.ComponentModel.Description("Равно")]sopEqual=3,
        [System.ComponentModel.Description("Меньше")]sopLess=4,
        [System.ComponentModel.Description("Меньше либо равно")]sopLessOrEqual=5,
        [System.ComponentModel.Description("Больше")]sopGreater=6,
        [System.ComponentModel.Description("Больше либо равно")]sopGreaterOrEqual=7,
        [System.ComponentModel.Description("Не равно")]sopNotEqual=8
    }
}
