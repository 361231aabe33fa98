-- The page's tables. Ranges are put into CAES beforehand: the page itself does not write it.
CREATE TABLE CAES (
  EmpresaId INTEGER NOT NULL,
  CAERucE INTEGER NOT NULL,
  CAETCFE INTEGER NOT NULL,
  CAESerie TEXT NOT NULL,
  CAEDNro INTEGER NOT NULL,
  PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro)
);
CREATE TABLE CAESCAESAsign (
  EmpresaId INTEGER NOT NULL,
  CAERucE INTEGER NOT NULL,
  CAETCFE INTEGER NOT NULL,
  CAESerie TEXT NOT NULL,
  CAEDNro INTEGER NOT NULL,
  CAEEmpresaInstalacionId TEXT NOT NULL,
  CAEInstalacionDNumero INTEGER NOT NULL,
  CAEInstalacionHNumero INTEGER NOT NULL,
  CAEInstalacionUAS INTEGER NOT NULL,
  CAEInstalacionSincronizado BOOLEAN NULL,
  PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEEmpresaInstalacionId, CAEInstalacionDNumero)
);
CREATE TABLE CAESCAESUtilizados (
  EmpresaId INTEGER NOT NULL,
  CAERucE INTEGER NOT NULL,
  CAETCFE INTEGER NOT NULL,
  CAESerie TEXT NOT NULL,
  CAEDNro INTEGER NOT NULL,
  CAEUtilizadoFecha TEXT NOT NULL,
  CAEUtilizadoNro INTEGER NOT NULL,
  CAEUtilizadoEstado TEXT NOT NULL,
  CAEUtilizadoSincronizado BOOLEAN NULL,
  CAEUtilizadoTerminal TEXT NULL,
  PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEUtilizadoFecha, CAEUtilizadoNro)
);
