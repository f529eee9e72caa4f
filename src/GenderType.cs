/// <summary>
/// Two-value enumeration: gender_female is 0 and the default, gender_male is 1.
/// </summary>
public enum GenderType
{
    gender_female, gender_male
}
