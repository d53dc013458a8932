namespace GabinetDB {
}
