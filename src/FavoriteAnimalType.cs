/// <summary>
/// Lists the favorite-animal choices as a plain enum; with no explicit values, the members number 0
/// through 18 in declared order.
/// </summary>
public enum FavoriteAnimalType
{
	fav_animal_cats,
	fav_animal_dogs,
	fav_animal_fish,
	fav_animal_rabbits,
	fav_animal_foxes,
	fav_animal_chickens,
	fav_animal_ferrets,
	fav_animal_turtles,
	fav_animal_snakes,
	fav_animal_horses,
	fav_animal_goats,
	fav_animal_unicorns,
	fav_animal_dragons,
	fav_animal_owls,
	fav_animal_frogs,
	fav_animal_lizards,
	fav_animal_mice,
	fav_animal_ravens,
	fav_animal_falcons
}
