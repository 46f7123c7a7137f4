/*
 * Measurement unit codes numbered contiguously from 0 to 30.
 */
namespace BigDataClientLib
{
    public enum unit_t
    {
        /// <summary>
        /// A default unit_t value is 0, so an unset unit reads as u_invalid_e.
        /// </summary>
        u_invalid_e = 0,
        u_count_e = 1,
        u_x_e = 2,
        u_y_e = 3,
        u_z_e = 4,
        u_N_e = 5,
        u_Percent_e=6,
        u_s_e = 7,
        u_Hz_e = 8,
        u_rpm_e = 9,
        u_Rev_e = 10,
        u_Ord_e = 11,
        u_V_e = 12,
        u_Pa_e = 13,
        u_Nm_e = 14,
        u_C_e = 15,
        u_mps2_e = 16,
        u_g_e = 17,
        u_m_e = 18,
        u_degree_e = 19,
        u_rad_e = 20,
        u_kmh_e = 21,
        u_mph_e = 22,
        u_mps_e = 23,
        u_radps_e = 24,
        u_radps2_e = 25,
        u_A_e = 26,
        u_pu_e = 27,
        u_bar_e = 28,
        u_DtTm_e = 29,
        /// <summary>
        /// Highest member, so casting an int above 30 gives a unit_t value with no name.
        /// </summary>
        u_end_e = 30
    }
}
