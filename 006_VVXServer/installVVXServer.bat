@echo off
rem Installs the VVXServer MSI that the softphone sent into MSI_DIR, then starts the new VVXServer.
set INSTALL_DIR=
set MSI_DIR=
set INSTALL_VERSION=
taskkill /F /IM VVXServer.exe
for %%m in ("%MSI_DIR%\*.msi") do msiexec /i "%%m" /qn /norestart /l* "%MSI_DIR%\VVXServer_%INSTALL_VERSION%.log"
start "" "%INSTALL_DIR%\VVXServer.exe"
