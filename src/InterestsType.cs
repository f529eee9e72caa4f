/// <summary>
/// Thirty-one interest values with implicit underlying integers, counting from interests_sleeping
/// at 0 to interests_fishing at 30, so inserting, removing or reordering a member renumbers every
/// member after it and changes what any stored integer maps to.
/// </summary>
public enum InterestsType
{
    interests_sleeping,
    interests_cooking,
    interests_history,
    interests_drinking,
    interests_knitting,
    interests_painting,
    interests_mythology,
    interests_biology,
    interests_singing,
    interests_music,
    interests_nature,
    interests_magic,
    interests_woodworking,
    interests_writing,
    interests_languages,
    interests_theather,
    interests_lute,
    interests_flute,
    interests_harp,
    interests_mandolin,
    interests_sports,
    interests_chess,
    interests_brewing,
    interests_caligrahy,
    interests_gambling,
    interests_poetry,
    interests_dancing,
    interests_adventure,
    interests_working,
    interests_hunting,
    interests_fishing
}
