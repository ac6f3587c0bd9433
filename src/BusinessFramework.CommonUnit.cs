namespace BelriFen.Obrenix.BusinessFramework.CommonUnit
{
    using System;

    /// <summary>
    /// 用户类别: the kinds of user that a record names as its creator or updater. Each member's
    /// EnumDescription holds its display text and the value text that is stored for it.
    /// </summary>
    public enum EnumUserCatalog
    {
        [EnumDescription("员工", "1")]
        员工 = 1
    }

    /// <summary>Display text and stored value text of an enum member.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDescriptionAttribute : Attribute
    {
        public readonly string Text;
        public readonly string ValueText;

        public EnumDescriptionAttribute(string text, string valueText)
        {
            Text = text;
            ValueText = valueText;
        }

        /// <summary>The value text of the member of enumType whose value is value.</summary>
        public static string GetValueText(Type enumType, int value)
        {
            EnumDescriptionAttribute description = (EnumDescriptionAttribute)GetCustomAttribute(
                enumType.GetField(Enum.GetName(enumType, value)), typeof(EnumDescriptionAttribute));
            return description.ValueText;
        }
    }
}
