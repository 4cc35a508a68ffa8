#!/bin/bash
# Example: installs WindowsInstaller.CustomActions with Mono's installutil next to a copy of
# pelsaZo.exe.config whose InstallEnvironment is $1 (default Staging), then prints the patched
# config. Build first (dotnet build).
set -e
here=$(cd "$(dirname "$0")" && pwd)
dir=$(mktemp -d)
cp "$here/../bin/Debug/net48/WindowsInstaller.CustomActions.dll" "$dir/"
sed "s/key=\"InstallEnvironment\" value=\"[^\"]*\"/key=\"InstallEnvironment\" value=\"${1:-Staging}\"/" "$here/pelsaZo.exe.config" > "$dir/pelsaZo.exe.config"
# The action builds the config's path with a backslash: MONO_IOMAP maps it.
(cd "$dir" && MONO_IOMAP=all mono /usr/lib/mono/4.5/installutil.exe WindowsInstaller.CustomActions.dll)
cat "$dir/pelsaZo.exe.config"; echo
rm -rf "$dir"
