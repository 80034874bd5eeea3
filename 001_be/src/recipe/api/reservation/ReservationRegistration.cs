namespace be.recipe.api.reservation
{
	/// <summary>
	/// Reservation registration type. executor/ReservationWrapper.cs imports this name but no
	/// code calls a member of it, so it declares none.
	/// </summary>
	public interface ReservationRegistration
	{
	}
}
