service mariadb start
mysql -e 'USE pos' 2>/dev/null || { mysql -e "CREATE DATABASE pos; GRANT ALL ON pos.* TO pos@localhost IDENTIFIED BY 'pos'" && mysql pos < db/pos.sql; }
dotnet build Sytanor.csproj || exit 1
fastcgi-mono-server4 /applications=/:src/Sytanor /socket=tcp:127.0.0.1:9000 > fastcgi.log 2>&1 &
nginx -c "$PWD/nginx.conf"
