select * from {spiderTablePrefix}spider where id={id} 
